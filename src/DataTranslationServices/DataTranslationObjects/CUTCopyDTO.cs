/*
 * Carries one CUT copy row between layers: an ID, its block and sub-block IDs, and a display name,
 * each behind a plain get/set property.
 */
using System;
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class CUTCopyDTO : ObjectDTO
    {
        public CUTCopyDTO()
        {
        }

        /// <summary>
        /// Create other instance base on the current
        /// </summary>
        /// <param name="obj"></param>
        public CUTCopyDTO(CUTCopyDTO obj)
        {
            // Copies all four fields. The copy shares the display string, which is immutable, so
            // later edits to either object stay separate.
            _iD = obj._iD;
            _blockID = obj._blockID;
            _subBlockID = obj._subBlockID;
            _displayName = obj._displayName;
        }

        public CUTCopyDTO(Guid subBlockID, string displayname)
        {
            // ID and BlockID keep their default values here and must be set separately.
            _subBlockID = subBlockID;
            _displayName = displayname;
        }

        #region Mapping Database
        
		private Guid _iD;
		public Guid ID
		{
			get { return _iD; }
			set { _iD = value; }
		}
        private Guid _blockID;
		public Guid BlockID
		{
			get { return _blockID; }
			set { _blockID = value; }
		}
        private Guid _subBlockID;
		public Guid SubBlockID
		{
			get { return _subBlockID; }
			set { _subBlockID = value; }
		}
        private string _displayName;
		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}
		
		#endregion
    }
}
