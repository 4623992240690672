/*
 * Adapts the shared manage-info controller to playlists by passing add, update, delete, list,
 * lookup and search calls on to Playlist. Update and Add build a Playlist from the incoming DTO
 * and, when it fails to save, copy its ValidationErrors into the inherited _validationErrors so
 * the caller can show why. Delete fills that same list with the single message that
 * Playlist.DeleteByID writes back. ImportAPlaylist is a static path that fills a fresh PlaylistDTO
 * from raw strings and inserts it, reporting only success or failure.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.PresentationServices.Forms;
namespace TVAMS.BusinessServices.UCController
{
    public class UCManagePlaylistCtrl : UCManageInfoCtrl
    {

        public UCManagePlaylistCtrl() { }

        public override bool Update(ObjectDTO obj)
        {
            Playlist playlist = new Playlist(obj);
            if (playlist.Update())
                return true;
            // The inherited list is replaced by the Playlist's own list, not merged with it, so
            // any errors it held before are gone.
            _validationErrors = playlist.ValidationErrors;
            return false;        
        }

        public override bool Add(ObjectDTO obj)
        {
            Playlist playlist = new Playlist(obj);
            if (playlist.Save())
                return true;
            _validationErrors = playlist.ValidationErrors;
            return false;        
        }

        public override bool Delete(Guid SelectedID)
        {
            string message = "";
            // DeleteByID writes its reason into message through the ref parameter, so message
            // holds whatever that call left there.
            if (!Playlist.DeleteByID(SelectedID, ref message))
            {
                //Kiem tra dieu kien trong ConditionForDeletion, neu co loi thi tra ve ko thanh cong
                _validationErrors.Clear();
                // Clearing first means the list holds exactly one entry, the message from
                // DeleteByID, and not errors left over from an earlier Add or Update.
                _validationErrors.Add(message);
                return false;
            }
                
            return true;        
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Playlist.GetPlaylistList();        
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Playlist.GetPlaylistByID(objID);      
        }

        public override Type GetDTOType()
        {
            return typeof(PlaylistDTO);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Playlist.Search(filters);        
        }
        /// <summary>
        /// Returns an empty string for every input; txt is never read.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            return "";
        }

        /// <summary>
        /// Import mot mo ta vao co so du lieu
        /// </summary>
        public static bool ImportAPlaylist(String fileName, String onAir, String s_in, String s_out, String duration, String note, DateTime datePlaylist)
        {
            Playlist playlist = new Playlist();
            // The DTO comes from CreatePlaylist on a throwaway Playlist, and each field set below
            // overwrites whatever that call put there.
            PlaylistDTO playlistDTO = playlist.CreatePlaylist();
            playlistDTO.FileName = fileName;
            playlistDTO.OnAir = onAir;
            playlistDTO.In = s_in;
            playlistDTO.Out = s_out;
            playlistDTO.Duration = duration;
            playlistDTO.Note = note;
            playlistDTO.DatePlayList = datePlaylist;
            // Insert's result is returned as is; unlike Add, no validation errors are captured, so
            // a caller learns only true or false.
            if (Playlist.Insert(playlistDTO)) return true;
            return false;
        }
    }
}
