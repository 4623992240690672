/*
 * Carries one playlist row: an ID, a file name, the on-air, in, out and duration values, a note
 * and the playlist date. The time values are kept as strings with no parsing or format check.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
	public class PlaylistDTO : ObjectDTO
	{
        /// <summary>
        /// The class has only the default constructor, so until set, ID is Guid.Empty, DatePlayList
        /// is DateTime.MinValue and the strings are null.
        /// </summary>
        private Guid _iD;
        private string _fileName;
        private string _onAir;
        private string _in;
        private string _out;
        private string _duration;
        private string _note;
        private DateTime _datePlayList;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string OnAir
        {
            get { return _onAir; }
            set { _onAir = value; }
        }

        public string In
        {
            get { return _in; }
            set { _in = value; }
        }

        public string Out
        {
            get { return _out; }
            set { _out = value; }
        }

        public string Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public DateTime DatePlayList
        {
            get { return _datePlayList; }
            set { _datePlayList = value; }
        }


    }
}
