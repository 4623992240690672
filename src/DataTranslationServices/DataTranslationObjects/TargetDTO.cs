/*
 * Holds an ID, name and note as an ObjectDTO. No constructor is declared, so ID starts as
 * Guid.Empty and both strings as null until set.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class TargetDTO : ObjectDTO
    {
        #region Local Variable

        private Guid _iD;

        private string _name;

        private string _note;

        #endregion

        #region Properties
        
        public Guid ID
        {
            set { _iD = value; }
            get { return _iD; }
        }
        
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        #endregion
    }
}
