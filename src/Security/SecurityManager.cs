/*
 * Keeps a process-wide cache of logged-in credentials and answers authentication, permission and
 * audit questions for the current user, as well as license-state queries. Authenticate checks a
 * username and hashed password against the user store and the user's validity range, then adds the
 * credential to the static _credentials list. AuthenticateThisUser and Logout later read and
 * shrink that list. GetPermission and Audit both resolve the current username through TVAMSContext
 * and the object name through Resource before they read permissions or write an audit row. License
 * state lives in static fields: LoadLicense sets the type to Genuine, and GetLicense reads the
 * fields back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.Context;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Global;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using TVAMS.UTIL;
using Encryption;
using System.Windows.Forms;
using System.IO;
using System.Management;
using DevExpress.XtraEditors;

namespace TVAMS.Security
{
    ///<summary>
    ///<para>Class thực hiện việc chứng thực , phân quyền , ghi nhật ký</para>
    ///</summary>
    public class SecurityManager : Permission
    {

      

        /// <summary>
        /// Shared by every caller in the process. Authenticate appends to it, Logout removes from
        /// it, and AuthenticateThisUser reads it.
        /// </summary>
        private static IList<Credential> _credentials = new List<Credential>();
        /// <summary>
        /// The two license type values. _licenseType starts at Trailer, and
        /// LoadConnectionStringLicense switches it to Genuine.
        /// </summary>
        private const string Trailer = "Trailer";
        private const string Genuine = "Genuine";
        private static string pivateKey = "PRIVATE_KEY_PLACEHOLDER";
        private static string _key = "";

        /// <summary>
        /// These reach callers only through GetLicense, which copies them into its ref arguments.
        /// They start empty.
        /// </summary>
        private static string _maxTime = "";
        private static string _currentTime = "";
        private static string _licenseType = Trailer;
        private static string _hashed = "";
        private static string _firstUse = "";
        private static string _user = "";
 
        /// <summary>
        /// _validLicense is the value GetLicense returns. _isLoadCSKey records that
        /// LoadConnectionStringLicense has run.
        /// </summary>
        private static bool _validLicense = false;
        private static bool _isLoadCSKey = false;

        /// <summary>
        /// Every member is static, so the private constructor leaves the class usable only through
        /// its static methods.
        /// </summary>
        private SecurityManager()
        { }

        ///<summary>
        ///<para>Ham xac thuc user hien hanh : So sanh user hien hanh voi list credential trong he thong</para>
        ///</summary>
        public static bool AuthenticateThisUser()
        {
            // Only the username is checked against the cache, with no password comparison, so this
            // depends on an earlier successful Authenticate in the same process.
            string currentUsername = TVAMSContext.GetCurrentUsername();
            return IsThisAuthenticated(currentUsername);
        }
        /// <summary>
        /// Kiem tra admin authorization
        /// </summary>
        /// <returns>true neu user hien hanh co kind la admin</returns>
        public static bool IsAdminAuthorizated()
        {
            string currentUsername = TVAMSContext.GetCurrentUsername();
            // The built-in Administrator name is accepted before any database lookup.
            if (currentUsername=="Administrator") {
                return true;
            }
            AppUserDTO user = (AppUserDTO)AppUser.GetUserByUserName(currentUsername);
            // For other users, the stored Kind must equal 2. Any other value gives false.
            if (user.Kind==2) {
                return true;
            }
            return false;
        }
   
        private static bool IsThisAuthenticated(string currentUsername)
        {
            // A linear scan using case-sensitive String.Equals. The first match returns true, and
            // an empty cache returns false.
            foreach (Credential credential in _credentials)
            {
                if (credential.Username.Equals(currentUsername))
                {
                    return true;
                }
            }
            return false;
        }

        ///<summary>
        ///<para>Ham xac thuc user . Tra ve true neu user dan vao da duoc xac nhan . Tra ve false neu username hoac password sai</para>
        ///<para> User da xac nhan : user da duoc luu trong database</para>
        ///<para> User sai gom username sai , password sai , le 2 truong hop tren</para>
        ///</summary>
        public static bool Authenticate(Credential credential)
        {
            // A user already in the cache with the same password is accepted without reading the
            // database.
            if (_credentials.Any(c => c.Username.Equals(credential.Username) && object.Equals(c.Password, credential.Password)))
            {
                return true;
            }
            // On a cache miss the user is read by name. The exact-name comparison after the null
            // check means a lookup result with a differently cased name is rejected too.
            AppUserDTO appUserDTO = (AppUserDTO)AppUser.GetUserByUserName(credential.Username);
            if (appUserDTO != null && credential.Username == appUserDTO.UserName)
            {
                // Only hashes are compared: the typed password goes through Encrypter.Hash and is
                // matched against the stored value, so stored passwords must come from the same
                // function.
                string hashedPassword = Encrypter.Hash(credential.Password);
                if (appUserDTO.Password.Equals(hashedPassword))
                {
                    //check valid ranger of an user
                    if (DateTimeUtil.InRange(appUserDTO.ValidFromDate,appUserDTO.ValidToDate,TVAMSContext.GetToday(), true))
                    {
                        // Only a credential that passed both the hash check and the validity check
                        // enters the cache. Later calls with the same username and password return
                        // true at the shortcut above without reading the database again.
                        _credentials.Add(credential);
                        return true;
                    }
                }
                
            }
            // An unknown user, a wrong password, or today falling outside the validity range all
            // return the same false.
            return false;
        }

        private static int GetHighestPermission(IList<PermissionDTO> lstPermissions)
        {
            int res = 0;
            for (int i = 1; i < lstPermissions.Count; i++)
            {
                if (lstPermissions[res].PermissionType < lstPermissions[i].PermissionType)
                {
                    res = i;
                }
            }
            return res;
        }

        ///<summary>
        ///<para>Ham thoat khoi he thong</para>
        ///<para> Ton tai username : Tra ve true</para>
        ///<para> Khong ton tai username : Tra ve false</para>
        ///</summary>
        internal static bool Logout(string username)
        {
            // Returning immediately after Remove matters: continuing a foreach over a List that
            // was just changed would throw InvalidOperationException. Only the first credential
            // with this username is removed.
            foreach(Credential credential in _credentials)
            {
                if (credential.Username == username)
                {
                    _credentials.Remove(credential);
                    return true;
                }
            }
            return false;
        }

      
      
        ///<summary>
        ///<para>Ham lay quyen tren BusinessObject cua user hien hanh</para>
        ///<para>BusinessObject : Ma code cua BusinessObject tuong ung voi "resource code"</para>
        ///</summary>
        public static Permission GetPermission(string BusinessObject)
        {
            // Resolution order: a missing user or object name denies everything, Administrator
            // gets everything, and any other user gets rights from stored permission rows.
            string username = TVAMSContext.GetCurrentUsername();
            if (String.IsNullOrEmpty(username) || String.IsNullOrEmpty(BusinessObject))
            {
                //Khong tim thay user hien hanh trong system --> tra ve false het
                return new Permission(false, false, false, false, false);
            }
            if (username == "Administrator")
            {
                //la admin --> tra ve true het
                return new Permission(true, true, true, true, true);
            }
           
            // Any other name is looked up by username, and the user ID is read directly from the
            // result.
            Guid userID = ((AppUserDTO)AppUser.GetUserByUserName(username)).ID;
            ResourceDTO resourceDTO = Resource.GetResourceByCode(BusinessObject);
            //Get ID of BusinessObject that is tracked by database resource
            Guid businessObjID = Guid.Empty;
            // An unknown resource code leaves businessObjID as Guid.Empty, and that value is still
            // passed to the permission query.
            if (resourceDTO != null)
            {
                businessObjID = resourceDTO.ID;
            }
            // Every row for this user and resource is returned. Validity dates are checked below,
            // row by row, against TVAMSContext.GetToday.
            IList<PermissionDTO> lst = TVAMS.BusinessServices.BusinessRuleServices.Permission.GetPermissionByUserWithRes(userID, businessObjID);
        
            // Each flag starts false and can only turn true, so rows are OR-ed: one valid row
            // granting a right is enough, and no row can take it back. Example: rows of type 3
            // (valid) and type 12 (expired) give read and update true, create and delete false.
            bool resultRead = false;
            bool resultUpdate = false;
            bool resultCreate = false;
            bool resultDelete = false;
            bool resultAbort=false;
                for (int i = 0; i < lst.Count; i++)
                {
                    //Check expire date of permission
                    bool valid = DateTimeUtil.InRange(lst[i].ValidFrom, lst[i].ValidTo, TVAMSContext.GetToday(), true);
                    //Check permission types
                    if ((lst[i].PermissionType & 1) == 1)
                    {//read
                        if (valid)
                        {
                            resultRead = true;
                        }
                    }
                    if ((lst[i].PermissionType & 2) == 2)
                    {//update                      
                        if (valid)
                        {
                            resultUpdate = true;
                        }
                    }
                    if ((lst[i].PermissionType & 4) == 4)
                    {//create
                        if (valid)
                        {
                            resultCreate = true;
                        }
                    }
                    if ((lst[i].PermissionType & 8) == 8)
                    {//delete
                        if (valid)
                        {
                            resultDelete = true;
                        }
                    }
                    if ((lst[i].PermissionType & 16) == 16)
                    {//abort
                        if (valid) {
                            resultAbort = true;
                        }
                    }

                }//end for            
            // The argument order matches the flags: read, update, create, delete, abort.
            return new Permission(resultRead, resultUpdate, resultCreate, resultDelete, resultAbort);
        }



        ///<summary>
        ///<para>Ham ghi lai nhat ky cac thao tac tren BusinessObject</para>
        ///<para>command : (Xem trong enum BusinessObjectMangement.cs) Loai thao tac gom them moi , sua hay xoa </para>
        ///<para>businessObj : Ten BusinessObject</para>
        ///<para>objID : ID cua BusinessObject</para>
        ///</summary>
        public static bool Audit(BusinessObjects.ObjectCommand command,
                                 string businessObj, 
                                 Guid objID,
                                 string description)
        {
            // Returns false without writing when there is no current user, no object name, or when
            // businessObj is not a known resource code. Otherwise it returns the result of
            // Audit.Insert.
            string username = TVAMSContext.GetCurrentUsername();
            if (String.IsNullOrEmpty(username) || String.IsNullOrEmpty(businessObj))
            {//ko tim thay
                return false;
            }
            Guid userID = ((AppUserDTO)AppUser.GetUserByUserName(username)).ID;
            ResourceDTO resourceDTO = Resource.GetResourceByCode(businessObj);
            if (resourceDTO == null)
            {
                return false;
            }
            AuditDTO ad = new AuditDTO();
            ad.UserID = userID;
            ad.ResourceID = resourceDTO.ID;
            ad.ObjectID = objID;
            ad.Time = TVAMSContext.GetNow();
            // AccessedObject stores the code exactly as passed, while ResourceID stores its
            // looked-up ID. AuditModel.FromDTO later turns ResourceID back into a Code.
            ad.AccessedObject = businessObj;
            ad.Description = description;
            // Commands other than Create, Update and Delete leave Action at the AuditDTO default,
            // and the row is still inserted.
            switch (command)
            {
                case BusinessObjects.ObjectCommand.Create: ad.Action = (int)AuditAction.Create;
                    break;
                case BusinessObjects.ObjectCommand.Update: ad.Action = (int)AuditAction.Update;
                    break;
                case BusinessObjects.ObjectCommand.Delete: ad.Action = (int)AuditAction.Delete;
                    break;
                default:
                    break;
            }
            return TVAMS.BusinessServices.BusinessRuleServices.Audit.Insert(ad);
        }

    

        public static bool GetLicense(ref string maxTime, ref string currentTime, ref string licenseType,ref string user)
        {
            // Copies the cached license fields into the caller's ref variables and returns
            // _validLicense. No file or database is read here.
            maxTime = _maxTime;
            currentTime = _currentTime;
            licenseType = _licenseType;
            user = _user;
            return _validLicense;
        }

        public static bool ValidateLicense()
        {
            DateTime now = new DateTime();
            DateTime dt1 = new DateTime(2099, 11, 6);
            DateTime dt2 = new DateTime(2099, 11, 22);
            now = TVAMSContext.GetNow();
            string notify30 = "Thời gian sử dụng phần mềm sắp hết, bạn có thể sử dụng đến ngày " + dt2;
            string notify00 = "Thời gian sử dụng phần mềm đã hết, bạn vui long liên hệ với công ty Example Media";
            // There are three bands. Before dt1 it returns true silently. From dt1 up to but not
            // including dt2 it shows a warning and still returns true. At or after dt2 it shows an
            // error and returns false.
            if (now >= dt1 && now < dt2)
            {
                
                
                // XtraMessageBox.Show is modal, so a caller on the UI thread waits here until the
                // user closes the box.
                XtraMessageBox.Show(notify30, "Thời gian sử dụng sắp hết", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            if (now >= dt2)
            {              
                XtraMessageBox.Show(notify00, "Thời gian sử dụng đã hết", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            return true;
        }

        public static bool LoadLicense()
        {
            // Delegates to the connection-string path only.
            return LoadConnectionStringLicense();
        }

        private static bool LoadConnectionStringLicense()
        {
            // Loads the database configuration, then marks the license Genuine and sets the flag.
            // The method returns true unless LoadConfig throws.
            Configurations.DatabaseConfiguration.LoadConfig();
            _licenseType = Genuine;
            _isLoadCSKey = true;
            return true;
        }
        
        private static bool LoadImportKeyLicense()
        {

            if (System.IO.File.Exists(Global.Global.Config))
            {
                try
                {
                    XmlTextReader reader = new XmlTextReader(Global.Global.License);
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    reader.WhitespaceHandling = WhitespaceHandling.None;

                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.Name == "license")
                            {
                                _key = Convert.ToString(reader.GetAttribute("key"));
                            }
                        }
                    }
                    _key = Encryption.Crypto.ActionDecrypt(_key);               
                    string[] arr = _key.Split('$');
                    if (arr.Length >= 5)
                    {
                        _hashed = arr[4];
                        string t = String.Format("{0}{1}{2}{3}{4}{5}", arr[0], arr[1],
                            pivateKey, arr[2], arr[3],GetSystemInfo());
                        string h = Encrypter.Hash(t);
                        if (_hashed == h)
                        {
                            _maxTime = arr[0];
                            _currentTime = arr[1];
                            _licenseType = arr[2];
                            _user = arr[3];
                        }
                    }

                    if (arr.Length >= 6)
                    {
                        _firstUse = arr[5];
                    }else
                    {
                        DateTime dt = DateTime.UtcNow;
                        _firstUse = Convert.ToString(dt);
                    }

                    reader.Close();
                }
                catch (Exception )
                {
                    _validLicense = false;
                    return false;
                }

                //Write info to import key file after checking
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(Global.Global.License);
                XmlNode node = doc.SelectSingleNode("/license");
                string content = String.Format("{0}${1}${2}${3}${4}${5}", _maxTime, _currentTime, _licenseType, _user,
                    _hashed, _firstUse);
                content = Encryption.Crypto.ActionEncrypt(content);
                node.Attributes[0].InnerText = content;
                doc.Save(Global.Global.License);

            }
            _validLicense = true;
            return true;
        }
   
        private static string RunQuery(string TableName, string MethodName)
        {
            // Builds a WMI query on the Win32_ class named by TableName. For example,
            // RunQuery("BaseBoard", "Product") queries Win32_BaseBoard and reads its Product
            // property.
            ManagementObjectSearcher oMgmt = new ManagementObjectSearcher("Select * from Win32_" + TableName);
            foreach (ManagementObject oItem in oMgmt.Get())
            {
                try
                {
                    // The first instance whose property reads without an exception supplies the
                    // result. A null property or a failing read shows its message, and the loop
                    // moves on to the next instance.
                    string result = oItem[MethodName].ToString();
                    return result;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // No instances, or every instance failing, gives an empty string.
            return "";
        }

        public static string GetSystemInfo()
        {
            // Plain concatenation with no separator: the machine name followed by the baseboard
            // product string, which is empty if the WMI read fails.
            string res = SystemInformation.ComputerName + RunQuery("BaseBoard", "Product");
            return res;
        }

        public static string GetSystemKey()
        {
            // The result is the encrypted form of GetSystemInfo, so it changes whenever the
            // machine name or the baseboard product changes.
            return Encryption.Crypto.ActionEncrypt(GetSystemInfo());
        }
        
    }
}
