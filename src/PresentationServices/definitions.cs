/*
 * Declares enums for forms in nested namespaces, all with implicit values counted from 0 in
 * declaration order, so an unset field of each type holds its first member.
 */
using System;

namespace TVAMS.PresentationServices
{
    namespace frms
    {
        namespace MessageFrms
        {
            /// <summary>
            /// Exit is 0, Retry 1 and Cancel 2.
            /// </summary>
            public enum ErrorFrmResult { Exit,Retry,Cancel }

            public enum ErrorType { 
                Exception, 
                Operation, 
                FileNotFound, 
                SytemError, 
                CannotConnectServer, 
                CannotReadDataFromServer

            }
        }
    }
    namespace Forms
    {
        /// <summary>
        /// Search is 4; MultilBrowse is spelled as shown.
        /// </summary>
        public enum ListFrmMode { Default, SingleBrowse, MultilBrowse,HostObj, Search}

        namespace DetailFrms
        {
            /// <summary>
            /// Editting, spelled as shown, is 0 and so the default state of an unset field.
            /// </summary>
            public enum DetailFrmState 
            {
                Editting , 
                Viewing, 
                Creating, 
                Deleting
            }
        }
        namespace OtherFrms {
            public enum TVCDisplay { DailySchedule, TongKetQC }
            public enum TVCStyle { QuangCao,ThongTinTongHop,Trailer }
        }
        namespace UserControls
        {
            public enum RelationMode { OneToMany,ManyToMany}
        }
    }
    namespace UIController
    {
        public enum SpotDirection { Up, Down }
    }
}
