/*
 * Writes exception details to a text log file with the newest entry first. LogError reads any
 * existing content, recreates the file, writes a timestamped entry and a separator line, then
 * writes the old content after them. HandlerError does the same with the path held in the static
 * ErrorFileName, so that property must be set to a file path first.
 */
using System;
using System.IO;

namespace DataAccessServices.ADODataProvider
{
    public class clsErrorHandler
    {
       static private string mErrorFileName = "";

       static public string ErrorFileName
       {
           get { return mErrorFileName; }
           set { mErrorFileName = value; }
       }

       static public void LogError(string Filename,Exception E)
       {
           string currentLog;
           string dateFormat;
           
           currentLog = "";
           dateFormat = "dd/MM/yyyy hh:mm:ss";
           try
           {
               StreamReader objReader;
			
               //Get content of current log file
               if (File.Exists(Filename) == true)
               {
                   objReader = File.OpenText(Filename);
                   currentLog = objReader.ReadToEnd();
                   objReader.Close();
               }
			
               // File.CreateText truncates the file, which is why the old content is read into
               // memory before this line.
               StreamWriter objWriter = File.CreateText(Filename);

               objWriter.WriteLine("[Date {0}]",DateTime.Now.ToString(dateFormat));
               objWriter.WriteLine(E.ToString());
               objWriter.WriteLine("-----------------------------------------------");
               //Append the previous log content after the new entry
               if(currentLog.CompareTo("") != 0)
                   objWriter.Write(currentLog);
               objWriter.Close();
           }
           catch(Exception exp)
           {
               // Any I/O error goes back to the caller, and nothing is logged anywhere else.
               throw exp;
           }
       }
       static public void HandlerError(Exception E)
       {
           string strErrorLogFileName = mErrorFileName;
           LogError(strErrorLogFileName, E);
       }
       
    }
}
