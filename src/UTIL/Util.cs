using System;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.Diagnostics;
using System.Diagnostics.SymbolStore;
using TVAMS.Global;

namespace TVAMS.UTIL
{
    public class Util
    {
        /// <summary>
        /// Maps 1 to "A", 2 to "B" and so on by character offset; there is no range check, so 0
        /// gives '@' and values above 26 run past 'Z'.
        /// </summary>
        public static string ConvertNumberToAlphabet(int number)
        {
            return ((char)('A' + number - 1)).ToString();
        }


        /// <summary>
        /// Resize an image using the specified size
        /// </summary>
        /// <param name="imgToResize">Image to resize</param>
        /// <param name="size">The new size</param>
        /// <returns>Image</returns>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = size.Width;
            int sourceHeight = size.Height;

            Bitmap bmPhoto = new Bitmap(sourceWidth, sourceHeight);

            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.InterpolationMode =
                    InterpolationMode.HighQualityBicubic;

            grPhoto.DrawImage(imgToResize, 0, 0, sourceWidth, sourceHeight);

            grPhoto.Dispose();
            return bmPhoto;
        }

        public static Image ResizeImage(string filePath, Size size)
        {
            // The Bitmap built from the file is never disposed, so the file stays locked until it
            // is garbage collected.
            Bitmap image = new Bitmap(filePath);

            return ResizeImage(image, size);
        }

        public static string ToMoneyFormat(int money)
        {
            // Puts in thousands groups and swaps commas for dots, e.g. 1234567 gives "1.234.567";
            // the "0,0" pattern turns 0 into "00".
            return String.Format("{0:0,0}", money).Replace(',', '.');
        }


        /// <summary>
        /// Reads the whole file into memory; the int cast limits it to files under 2 GB.
        /// </summary>
        public static byte[] ReadFile(string sPath)
        {
            //Initialize byte array with a null value initially.
            byte[] data = null;

            //Use FileInfo object to get file size.
            FileInfo fInfo = new FileInfo(sPath);
            long numBytes = fInfo.Length;

            //Open FileStream to read file
            using (FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read))
            {
                //Use BinaryReader to read file stream into byte array.
                BinaryReader br = new BinaryReader(fStream);

                //When you use BinaryReader, you need to supply number of bytes 
                //to read from file.
                //In this case we want to read entire file. 
                //So supplying total number of bytes.
                data = br.ReadBytes((int)numBytes);
            }

            return data;
        }

        public static System.Drawing.Image FromBinaryToImage(byte[] data)
        {
            //Initialize image variable
            Image newImage;

            //Read image data into a memory stream
            // The stream stays open for the lifetime of the image, as GDI+ requires.
            MemoryStream ms = new MemoryStream(data, 0, data.Length);
            {
                // The stream already wraps the data, so this write runs to the end and Position
                // ends at data.Length.
                ms.Write(data, 0, data.Length);

                //Set image variable value using memory stream.
                newImage = Image.FromStream(ms, true);

            }
            return newImage;
        }


        /// <summary>
        /// Both parameters are passed by value, so swapping them has no effect on the caller's
        /// variables.
        /// </summary>
        public static void Swap(object obj1,object obj2)
        {
            object temp = obj1;
            obj1 = obj2;
            obj2 = temp;
        }

        /// <summary>
        /// Lay thong in thong tin thay doi de luu lai
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        public static string DiffUpdate(ObjectDTO obj1,ObjectDTO obj2)
        {
            PropertyInfo[] infos = obj1.GetType().GetProperties();

            string s1 = "";
            string s2 = "";

            foreach (PropertyInfo info in infos)
            {
                object oValue1 = info.GetValue(obj1, null);

                object oValue2 = info.GetValue(obj2, null);

                if (Equals(oValue1, oValue2))
                    continue;

                if (s1.Length > 0 || s2.Length > 0)
                {
                    s1 += ", ";
                    s2 += ", ";
                }

                if (oValue1 != null)//String
                    s1 += oValue1.ToString();

                if (oValue2 != null)//String
                    s2 += oValue2.ToString();
            }

            return s1 + " -> " + s2;
        }

        public static string CallHelpProvider(string helpFile,string obj)
        {
            // The helpFile argument is always replaced by Help.chm in the Global.HelpFiles folder.
            helpFile = string.Format("{0}\\{1}.chm", TVAMS.Global.Global.HelpFiles, "Help");
            if (File.Exists(helpFile))
            {
                // Uses the "::/" syntax that hh.exe accepts to open a topic inside the .chm.
                helpFile +=  string.Format("::/{0}.mht#{1}", "Help", obj);
                // Open the help file at the requested topic
                Process.Start("hh.exe", helpFile);
            }
            // Returns the path whether or not the file was found and opened.
            return helpFile;
        }

        public static string StandardString(string str)
        {
            return str.ToUpper();
        }


        internal static string AddDistToA(string pos,int dist)
        {
            string des = pos;
            for (int i = pos.Length - 1, k = 0; i >= 0 && k >= 0; i--)
            {
                k = 'Z' - pos[i] + dist;
                des.Insert(0, (des[i]+k).ToString());
            }
        
            return "";
        }

        /// <summary>
        /// Capitalises the first letter of each space-separated word and lowercases the rest, e.g.
        /// "hà NỘI" gives "Hà Nội"; runs of spaces are kept because empty words are skipped.
        /// </summary>
        public static string ChangeTitleCase(string s) 
        {
           if (s == null) return s;

           string[] words = s.Split(' ');

           for (int i=0; i < words.Length; i++)
           {
              if (words[i].Length == 0) continue;
              char firstChar = Char.ToUpper(words[i][0]);
              string rest = "";
              if (words[i].Length > 1)
              {
                 rest = words[i].Substring(1).ToLower();
              }
              words[i] = firstChar + rest;
           }
           return string.Join(" ", words);
        }


        }
}
