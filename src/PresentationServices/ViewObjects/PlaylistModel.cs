/*
 * Mirrors PlaylistDTO field by field for the playlist screens. OnAir, In, Out and Duration are
 * kept as plain strings with no parsing, and GetCode and SetCode are unsupported because a
 * playlist entry has no code.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// :class:`TVAMS.BusinessServices.UIController.UIPlaylistCtrl`: Definition of modal behavior of playlist. 
    /// :class:`TVAMS.BusinessServices.UCController.UCDefautPlaylistCtrl`: Definition of control  behavior of playlist. 
    /// :class:`TVAMS.PreSentationServices.ViewObjects.Tape_CustomerModel`: Presentation model of playlist I. 
    /// :class:`TVAMS.DataTransactionServices.PlaylistDT`: Consist of methods access data base.  
    /// :class:`TVAMS.BusinessServices.BusinessRuleServices.Playlist`: Consist of methods work as mediator between database and application.
    /// </summary>
    public class PlaylistModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        
        [Description("FileName")]
        public string FileName { get; set; }

        [Description("OnAir")]
        public string OnAir { get; set; }
        
        [Description("In")]
        public string In { get; set; }
        
        [Description("Out")]
        public string Out { get; set; }
        
        [Description("Duration")]
        public string Duration { get; set; }
        
        [Description("Note")]
        public string Note { get; set; }
        
        [Description("DatePlaylist")]
        public DateTime DatePlaylist { get; set; }

        /// <summary>
        /// A new entry gets a fresh ID, empty strings for every text field and today's date.
        /// </summary>
        public PlaylistModel()
        {
            ID = Guid.NewGuid();
            FileName = "";
            OnAir = "";
            In = "";
            Out ="";
            Duration = "";
            Note = "";
            DatePlaylist = DateTime.Today;
        }

        /// <summary>
        /// Copies every field unchanged. The DTO's DatePlayList maps to DatePlaylist here.
        /// </summary>
        public static PlaylistModel FromDTO(PlaylistDTO playlistDTO)
        {
            PlaylistModel playlistModel = new PlaylistModel();
            playlistModel.ID = playlistDTO.ID;
            playlistModel.FileName = playlistDTO.FileName;
            playlistModel.OnAir = playlistDTO.OnAir;
            playlistModel.In = playlistDTO.In;
            playlistModel.Out = playlistDTO.Out;
            playlistModel.Duration = playlistDTO.Duration;
            playlistModel.Note = playlistDTO.Note;
            playlistModel.DatePlaylist = playlistDTO.DatePlayList;
            return playlistModel;
        }

        /// <summary>
        /// The exact reverse of FromDTO, so a round trip keeps every value.
        /// </summary>
        public static PlaylistDTO ToDTO(PlaylistModel playlistModel)
        {
            PlaylistDTO playlistDTO = new PlaylistDTO();
            playlistDTO.ID = playlistModel.ID;
            playlistDTO.FileName = playlistModel.FileName;
            playlistDTO.OnAir = playlistModel.OnAir;
            playlistDTO.In = playlistModel.In;
            playlistDTO.Out = playlistModel.Out;
            playlistDTO.Duration = playlistModel.Duration;
            playlistDTO.Note = playlistModel.Note;
            playlistDTO.DatePlayList = playlistModel.DatePlaylist;
            return playlistDTO;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// Throws NotSupportedException, so any shared code that reads or writes an ObjectModel's
        /// code must not be given a PlaylistModel.
        /// </summary>
        public override string GetCode()
        {
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }
    }
}
