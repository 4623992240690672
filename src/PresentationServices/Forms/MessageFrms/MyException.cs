/*
 * Declares an exception type whose only constructor is parameterless and passes straight to
 * Exception.
 */
using System;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.MessageFrms
{
    class MyException:Exception
    {
        public MyException()
           :base() {
           
        }
    }
}
