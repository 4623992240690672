/*
 * Imports price rows from an Excel sheet into the TVAMS price tables: each data row, starting at
 * row 2, holds a code split into start and end times in column A, a code in column B, a sub-block
 * name in column C and seven amounts in columns D to J. bt_start_Click reads the sheet, decides
 * per sub-block whether it already has prices, and either rewrites its PriceDetail rows through
 * updategia or builds a new Price, AdType_Price, PriceDetail, SubBlock and Slot chain through
 * createData. Sub-blocks that share a Price but whose Excel amounts differ from the first
 * sub-block of that group are first moved onto their own copied Price. Every step writes SQL text
 * through the shared _dBProvider and appends a progress line to rtb_msg. The date picker supplies
 * the effective date, and the two picker controls supply the ad type and priority policy IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using TVAMS.PresentationServices.Forms.ListFrms;
namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class nhapgia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One DBAccess instance is created when the type initializes and is shared by every
        /// nhapgia instance and every query and insert in this class.
        /// </summary>
        private static global::DataAccessServices.DBAccess _dBProvider = global::DataAccessServices.DBAccess.CreateInstance();

        public nhapgia()
        {
            InitializeComponent();
            dateEdit.DateTime = DateTime.Now;
            dateEdit.Properties.Mask.EditMask = "yyyy-MM-dd";
            dateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Each picker gets a list form to choose from; bt_start_Click later reads the chosen
            // value through SelectedID.
            buttonEditUserCtrl_AdTypeCode.ListFrm = new AdTypeListFrm();
            buttonEditUserCtrl_DefaultPriority.ListFrm = new PriorityPolicyListFrm();
            ShowDialog(); // shown once the date and the two pickers are set
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handler for the file button: puts the chosen path into txt_file, which bt_start_Click
        /// reads; if the dialog is cancelled, the box keeps its old text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog open1 = new OpenFileDialog();
            open1.Filter = "File Excel |*.xlsx; *xls";
            DialogResult dlgResult1 = open1.ShowDialog();
            if (dlgResult1 == DialogResult.OK)
            {
                txt_file.Text = open1.FileName;
            }
        }

        private void bt_start_Click(object sender, EventArgs e)
        {
            // An empty path stops here, before Excel is started.
            if (txt_file.Text.Length < 1)
            {
                rtb_msg.Text = "Chưa chọn file";
                return;
            }
            // One Excel instance is started per click, and it is quit at the end of the method
            // once the try and catch have finished.
            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook xlBook = null;
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The Excel interop calls below run under en-US; the thread's culture is restored
                // after the import.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // The third argument opens the workbook read-only. If opening fails, the culture
                // is restored and the method returns with a message.
                xlBook = xlApp.Workbooks.Open(txt_file.Text,0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception)
            {
                rtb_msg.Text = "Không mở được file";
                Thread.CurrentThread.CurrentCulture = oldCulture;
                return;
            }
            Excel.Worksheet xlSheet = null;
            try
            {
                // If this fails, xlSheet stays null. The first Cells access below then throws, and
                // the outer catch shows that exception's message.
                xlSheet = (Excel.Worksheet)xlBook.ActiveSheet;
            }
            catch (Exception)
            {
               
            }
            try
            {
                // Columns A to J give ten cells per row, so each row array is indexed (1, 1)
                // through (1, 10).
                string from_col = "A", to_col = "J";
                var wsList = new List<Array>();

                var Subblock = new List<string>();
                // Scanning starts at row 2 and stops at the first row whose column C is empty.
                // Range.Value returns a 1-based two-dimensional array, which is why later reads
                // use GetValue(1, column).
                for (int i = 2; ((Excel.Range)xlSheet.Cells[i, 3]).Value2 != null; i++)
                {
                    Excel.Range range = xlSheet.get_Range(from_col + Convert.ToString(i), to_col + Convert.ToString(i));
                    var temp_values = (Array)range.Cells.Value;
                    wsList.Add(temp_values);
                }
                foreach (Array myvalues in wsList)
                {
                    // Column C holds the sub-block name. The loop condition ensured it is
                    // non-null, so ToString cannot fail here.
                    Subblock.Add(myvalues.GetValue(1, 3).ToString());
                }
                
                string[][] data;
                // One query covers all sub-block names from the sheet. Its rows come back as
                // [sub-block name, price name], sorted by price name.
                _dBProvider.DARetrieve(getAdPriceDetail(Subblock), out data);
                    int unit = 0;
                    string SubblockNameold = "";
                    var Subblockdetail = new List<string[]>();
//add 1 cot vao la digit
                    foreach (string[] dong in data ?? new string[0][]) // no row when every sub-block is new
                    {
                        // Because rows are sorted by price name, each new price name starts a new
                        // group number. For example, (S1, Pa), (S2, Pa), (S3, Pb) become [S1, Pa,
                        // 1], [S2, Pa, 1], [S3, Pb, 2].
                        if (dong[1] != SubblockNameold)
                        {
                            unit++;
                            SubblockNameold = dong[1];
                            Subblockdetail.Add(Add(dong, unit.ToString()));
                        }
                        else
                        {
                            Subblockdetail.Add(Add(dong, unit.ToString()));
                        }
                    }
                    string PriceType = "";
                    string stime = "";
                    string etime = "";
                    string def = "";
                    string desc = "";
                    string adcode = "";
                    string pricename = "";
                    int j = 0;
                    string SubblockNameold1 = "";
                    var SubblockFINAL = new List<string[]>();
                    //xu ly neu co gia trong exels thi kiem tra vs gia trong phan mem
                    //them cac tham so lay gia tri cu vao mang
                    foreach (string[] dbgiatri in Subblockdetail)
                    {
                        // Finds the first sheet row whose column C matches this sub-block. The
                        // break at the end of the match stops the search, so each Subblockdetail
                        // entry adds at most one SubblockFINAL entry.
                        foreach (Array myvalues in wsList)
                        {
                            if (dbgiatri[0].ToString()==myvalues.GetValue(1, 3).ToString())
                            {
                                // The first sub-block seen for a price name sets the reference:
                                // its sheet values in columns D to J and its group number j.
                                if (SubblockNameold1 != dbgiatri[1].ToString())
                                {
                                    SubblockNameold1 = dbgiatri[1].ToString();
                                    PriceType = myvalues.GetValue(1, 4).ToString();
                                    stime = myvalues.GetValue(1, 5).ToString();
                                    etime = myvalues.GetValue(1, 6).ToString();
                                    def = myvalues.GetValue(1, 7).ToString();
                                    desc = myvalues.GetValue(1, 8).ToString();
                                    adcode = myvalues.GetValue(1, 9).ToString();
                                    pricename = myvalues.GetValue(1, 10).ToString();
                                    j = int.Parse(dbgiatri[2]);
                                }
                                // If any of columns D to J differ from the reference row, the
                                // entry gets marker j + 1; if not, it gets j. The first sub-block
                                // of each group always matches itself, so it keeps j.
                                if (!PriceType.Equals(myvalues.GetValue(1, 4).ToString()) || !stime.Equals(myvalues.GetValue(1, 5).ToString()) || !etime.Equals(myvalues.GetValue(1, 6).ToString()) || !def.Equals(myvalues.GetValue(1, 7).ToString()) || !desc.Equals(myvalues.GetValue(1, 8).ToString()) || !adcode.Equals(myvalues.GetValue(1, 9).ToString()) || !pricename.Equals(myvalues.GetValue(1, 10).ToString()))
                                {
                                    int x = j + 1;
                                    SubblockFINAL.Add(Add(dbgiatri, x.ToString()));
                                    break;
                                }
                                else
                                {
                                    SubblockFINAL.Add(Add(dbgiatri, j.ToString()));
                                }
                                break;
                            }
                        }                        
                    }

                    //lay dong thu 2 cua file excel
                    int row = 2;
                    // Second pass over the same rows. Each sub-block either updates existing
                    // prices or, if it has no 5-unit price detail reached through its slots, is
                    // created from scratch.
                    while ((((Excel.Range)xlSheet.Cells[row, 3]).Value2 != null))
                    {
                        //lay du lieu tu dong excel vao mang
                        Excel.Range range = xlSheet.get_Range(from_col + Convert.ToString(row), to_col + Convert.ToString(row));
                        var temp_values = (Array)range.Cells.Value;
                        var coltemp_values = temp_values.GetValue(1, 3).ToString();                        
                        //tim gia
                        var searchadvertisementQuery = getPriceDetail("5", coltemp_values);
                        string[][] z;
                        _dBProvider.DARetrieve(searchadvertisementQuery, out z);
                        // A non-null result means the sub-block already has a 5-unit PriceDetail
                        // through Slot, Price and AdType_Price, so this row updates prices instead
                        // of creating them.
                        if (z != null)
                        {
                            foreach (string[] dbgiatri in SubblockFINAL)
                            {
                                // Columns 2 and 3 of a SubblockFINAL entry differ only when this
                                // sub-block's sheet amounts differ from its price group's
                                // reference row. Such a sub-block is moved onto a new Price of its
                                // own before the amounts are updated.
                                if (coltemp_values == dbgiatri[0] && dbgiatri[2]!=dbgiatri[3])
                                {
                                    string pricenewname = "Price" + coltemp_values;
                                    var Price_PriorityPolicyID = Guid.NewGuid().ToString();
                                    var adtypeid = buttonEditUserCtrl_AdTypeCode.SelectedID;
                                    // Each insert runs only if the one before it succeeded. The
                                    // new Price uses the fresh GUID as its ID and "Price" plus the
                                    // sub-block name as both code and name.
                                    if (createPrice(Price_PriorityPolicyID, pricenewname))
                                    {
                                        var AdType_PriceID = Guid.NewGuid();
                                        if (createAdType_Price(AdType_PriceID, pricenewname, adtypeid, Price_PriorityPolicyID))
                                        {

                                            // Copies every existing PriceDetail reached from this
                                            // sub-block into the new AdType_Price. Indices 1, 5, 8
                                            // and 9 are read as Unit, Amount, FromDate and ToDate,
                                            // so PriceDetail.* is assumed to return columns in the
                                            // order getPriceDetail lists them.
                                            searchadvertisementQuery = getAddPriceDetail(coltemp_values);
                                            string[][] old;
                                            _dBProvider.DARetrieve(searchadvertisementQuery, out old);
                                            for (int i = 0; i != old.Length; i++)
                                            {
                                                var olddonggia = (string[])old.GetValue(i);
                                                createPriceDetailOld(int.Parse(olddonggia[1]), olddonggia[5], AdType_PriceID, olddonggia[8], olddonggia[9]);
                                            }
                                            // Points every Slot of the sub-block at the new Price,
                                            // so the updategia calls below find the copied details
                                            // and not the shared ones.
                                            update_slot(coltemp_values, Price_PriorityPolicyID);
                                            rtb_msg.Text += "\nThem moi gia SubBlock: " + pricenewname + " trong TVAMS ";
                                        }

                                    }
                                }
                            }
                            
                            // Columns D to J map to units 5, 10, 15, 20, 30, 45 and 60, the same
                            // mapping createPriceDetail uses. The return values are not checked,
                            // so a unit with no detail is skipped silently.
                            updategia(coltemp_values, "5", temp_values, 4);
                            updategia(coltemp_values, "10", temp_values, 5);
                            updategia(coltemp_values, "15", temp_values, 6);
                            updategia(coltemp_values, "20", temp_values, 7);
                            updategia(coltemp_values, "30", temp_values, 8);
                            updategia(coltemp_values, "45", temp_values, 9);
                            updategia(coltemp_values, "60", temp_values, 10);


                       }
                        else
                        {
                            var AdTypeID = buttonEditUserCtrl_AdTypeCode.SelectedID;
                            var PriorityPolicyID = buttonEditUserCtrl_DefaultPriority.SelectedID;
                            // Column B is looked up as a Block code here, and createData reads the
                            // same cell as the Price code.
                            var BlockID = getblockid(temp_values.GetValue(1, 2).ToString());
                            if (BlockID != null)
                            {
                                // The effective date is passed as yyyy-MM-dd text. The en-US
                                // culture set above is still in force here.
                                createData(temp_values, AdTypeID, dateEdit.DateTime.ToString("yyyy-MM-dd"), BlockID, PriorityPolicyID);
                                rtb_msg.Text += "\n-------------------------------------------";
                            }
                            else
                                rtb_msg.Text += "\nKhông tồn tại Block " + temp_values.GetValue(1, 2).ToString() + " trong TVAMS ";
                        }
                        row++;
                    }
            }
            catch (Exception ex)
            {
                // Replaces the whole log with the exception message, so progress lines written
                // before the failure are no longer shown. The rows already written to the database
                // stay written.
                rtb_msg.Text = ex.Message;
            }
            Thread.CurrentThread.CurrentCulture = oldCulture;
            xlApp.Quit();
        }

        // thoat dau nhay don trong gia tri chen vao cau lenh SQL
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. A null
            // input stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Finds the sub-block by name through the business layer and sets PriceID on all of its
        /// Slot rows. It returns false whether or not the update ran.
        /// </summary>
        private bool update_slot(string SubBlock_Name, string PriceID)
        {
            var check_price = BusinessServices.BusinessRuleServices.SubBlock.GetSubBlockByName(SubBlock_Name);
            if (check_price != null)
            {
                string updateQuery = "UPDATE Slot SET Slot.PriceID = '" + SqlText(PriceID) + "' WHERE Slot.SubBlockID = '" + SqlText(check_price.ID.ToString()) + "'";
                _dBProvider.DAQuery(updateQuery);
            }
            return false;
        }
        private string getAddPriceDetail(string subblock)
        {
            // DISTINCT collapses the repeated rows the Slot join produces, since each sub-block
            // can have several slots pointing at the same price.
            string queryAdd = @"SELECT DISTINCT PriceDetail.*
from PriceDetail inner join AdType_Price on AdType_Price.ID = PriceDetail.AdType_PriceID
inner join Price on Price.ID = AdType_Price.PriceID
inner join Slot on Slot.PriceID = Price.ID
INNER join SubBlock on Slot.SubBlockID = SubBlock.ID 
where SubBlock.Name = '" + SqlText(subblock) + "'";
            return queryAdd;
        }
        private void createPriceDetailOld( int Unit, string Amount,Guid AdType_PriceID, string FromDate, string ToDate)
        {
            // Units not listed in getMinMaxDur leave min and max at 0.
            int min = 0;
            int max = 0;
            getMinMaxDur(Unit, ref min, ref max);
            string ID = Guid.NewGuid().ToString();
            string pdtCommand = "insert into PriceDetail (ID, Unit, PriceType, MinDur, MaxDur, Amount, AdType_PriceID, FromDate, ToDate) values('{0}', '{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')";
            // PriceType is always written as "0". The FromDate and ToDate text is taken unchanged
            // from the copied row.
            pdtCommand = string.Format(pdtCommand, ID.ToString(), Unit.ToString(), "0", min, max, SqlText(Amount), AdType_PriceID.ToString(), SqlText(FromDate), SqlText(ToDate));
            _dBProvider.DAQuery(pdtCommand);
        }
        //get gia dung
        private string getAdPriceDetail(List<string> subblock)
        {
            // Builds "SubBlock.Name = 'a'or SubBlock.Name = 'b'...". k marks the first term, so
            // only later terms get the "or" prefix.
            string criteria = "";
            int k = 0;
            foreach (var ctl in subblock)
            {
                if (k == 0)
                {
                    criteria = criteria + "SubBlock.Name = '" + SqlText(ctl) + "'";
                    k = 1;
                }
                else
                {
                    criteria = criteria + "or SubBlock.Name = '" + SqlText(ctl) + "'";
                }
            }
            string query = @"SELECT SubBlock.Name as SubBlockName,Price.Name as PriceNmae FROM 
SubBlock 
INNER JOIN Price on SubBlock.PriceID = Price.ID 
Where "+criteria+"ORDER BY Price.Name ASC";

            return query;
        }
        //get block
        private string getblockid(string block)
        {
            string[][] z;
            // Takes the ID of the first Block whose Code matches, or returns null when DARetrieve
            // returns no result.
            _dBProvider.DARetrieve("SELECT top 1 Block.ID from Block where Block.Code = '" + SqlText(block) + "'", out z);
            if (z != null)
            {
                return z[0][0];
            }
            return null;
        }
        //get giaa gia tien hien tai
        private string getPriceDetail(string Unit,string SubBlockName)
        {
            // Unit is placed in the SQL without quotes, so callers must pass a plain number. The
            // GROUP BY over every selected column merges the duplicate rows created by joining
            // once per Slot.
            string queryPublishAdvertisement =
@"SELECT PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate,Price.Name
from PriceDetail inner join AdType_Price on AdType_Price.ID = PriceDetail.AdType_PriceID
inner join Price on Price.ID = AdType_Price.PriceID
inner join Slot on Slot.PriceID = Price.ID
INNER join SubBlock on Slot.SubBlockID = SubBlock.ID 
where PriceDetail.Unit = " + Unit +@" and SubBlock.Name = '" + SqlText(SubBlockName) + @"' 
group by PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate,Price.Name ";
            return queryPublishAdvertisement;
        }
        //get gia cu
        private string getPriceDetail_toDate(string Unit, string SubBlockName)
        {
            // Keeps only rows whose ToDate is later than the cutoff literal. The fixed ToDate that
            // INSERTpdt and createPriceDetail write is past that cutoff, so these are the rows
            // still open.
            string queryPublishAdvertisement =
@"SELECT PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate 
from PriceDetail inner join AdType_Price on AdType_Price.ID = PriceDetail.AdType_PriceID
inner join Price on Price.ID = AdType_Price.PriceID
inner join Slot on Slot.PriceID = Price.ID
INNER join SubBlock on Slot.SubBlockID = SubBlock.ID 
where PriceDetail.Unit = " + Unit + @" and SubBlock.Name = '" + SqlText(SubBlockName) + @"' and PriceDetail.toDate > '2095-01-01'
group by PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate ";
            return queryPublishAdvertisement;
        }
        //gia moi
        private string getPriceDetail_toDate_null(string Unit, string SubBlockName)
        {
            // The ISNULL test matches rows whose ToDate is NULL. Of those, the one with the latest
            // FromDate is returned.
            string queryPublishAdvertisement =
@"SELECT TOP 1 PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate 
from PriceDetail inner join AdType_Price on AdType_Price.ID = PriceDetail.AdType_PriceID
inner join Price on Price.ID = AdType_Price.PriceID
inner join Slot on Slot.PriceID = Price.ID
INNER join SubBlock on Slot.SubBlockID = SubBlock.ID 
where PriceDetail.Unit = " + Unit + @" and SubBlock.Name = '" + SqlText(SubBlockName) + @"' and ISNULL(PriceDetail.toDate,1) = 1 
group by PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate ORDER BY PriceDetail.FromDate DESC";
            return queryPublishAdvertisement;
        }
        //vs tu ngay hom sau
        private string getPriceDetail_day(string Unit, string SubBlockName, DateTime date)
        {
            // Matches details that start exactly on the given day. The date is formatted as
            // yyyy-MM-dd, so any time of day is dropped.
            string queryPublishAdvertisement =
@"SELECT PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate 
from PriceDetail inner join AdType_Price on AdType_Price.ID = PriceDetail.AdType_PriceID
inner join Price on Price.ID = AdType_Price.PriceID
inner join Slot on Slot.PriceID = Price.ID
INNER join SubBlock on Slot.SubBlockID = SubBlock.ID 
where PriceDetail.Unit = " + Unit + @" and SubBlock.Name = '" + SqlText(SubBlockName) + @"' and PriceDetail.FromDate = '" + date.ToString("yyyy-MM-dd") + @"' 
group by PriceDetail.ID,PriceDetail.Unit,PriceDetail.PriceType,PriceDetail.MinDur,PriceDetail.MaxDur,PriceDetail.Amount,PriceDetail.AdType_PriceID,
PriceDetail.AdType,PriceDetail.FromDate,PriceDetail.ToDate ";
            return queryPublishAdvertisement;
        }
        //update gia
        private string updatepdt(string Amount, string id)
        {
            // Overwrites the amount of one PriceDetail row, chosen by its ID.
            string onlstValidDateTime =
@"UPDATE PriceDetail
SET PriceDetail.Amount = '" + SqlText(Amount) + @"'
WHERE PriceDetail.id = '" + SqlText(id) + "'";
            return onlstValidDateTime;
        }        
        //update_todate
        private string updatepdt_todate(DateTime date, string id)
        {
            // Sets ToDate to the day before the given date, so the closed row ends just before the
            // new row inserted for that date begins.
            DateTime a = date.Subtract(new TimeSpan(1,0,0,0)) ;
            string onlstValidDateTime =
@"UPDATE PriceDetail
                    SET PriceDetail.ToDate = '" + a.ToString("yyyy-MM-dd") + @"'WHERE PriceDetail.id = '" + SqlText(id) + "'";
            return onlstValidDateTime;
        }
        //insert
        private string INSERTpdt(string ID,
            string Unit,
            string PriceType,
            string MinDur,
            string MaxDur,
            string Amount,
            string AdType_PriceID,
            string AdType,
            DateTime FromDate)
        {
            // An empty AdType is written as the SQL keyword null rather than as a quoted empty
            // value. Unit, PriceType, MinDur, MaxDur and AdType are inserted unquoted.
            string ad_type = "null";
            if (!AdType.Equals(""))
            {
                ad_type = AdType;
            }            
            string onlstValidDateTime =
@"INSERT INTO PriceDetail (ID,Unit,PriceType,MinDur,MaxDur,Amount,AdType_PriceID,AdType,FromDate,ToDate)  
VALUES ( '" + SqlText(ID) + "'," + Unit + "," + PriceType + "," + MinDur + ","+MaxDur+",'" + SqlText(Amount) + "','" + SqlText(AdType_PriceID) + "'," +
            ad_type + ",'" + FromDate.ToString("yyyy-MM-dd") + "','2099-01-01' )";
            return onlstValidDateTime;
        }
        //update PriceDetail cu neu gia moi nhieu hon gia cu
        private bool updategia(string SubBlock_Name, string Unit,Array myvalues, int Unitexcel)
        {
            //lay dong hien tai cua db
            string query_price1 = getPriceDetail(Unit, SubBlock_Name);
            string[][] data1;
            _dBProvider.DARetrieve(query_price1, out data1);
            if (data1 != null)
            {
                // A detail for this unit already exists. If one starts on the chosen date, only
                // its amount is changed, so importing twice for the same date does not add rows.
                query_price1 = getPriceDetail_day(Unit, SubBlock_Name, dateEdit.DateTime);
                _dBProvider.DARetrieve(query_price1, out data1);
                if (data1 != null)
                {
                    // The sheet amount is written even when it equals the stored one. data1[0][5]
                    // in the message is the amount before the change.
                    _dBProvider.DAQuery(updatepdt(myvalues.GetValue(1, Unitexcel).ToString(), data1[0][0]));
                    rtb_msg.Text += "\nCập nhập thành công SubBlock: " + SubBlock_Name + " " + Unit + "giây từ " + data1[0][5] + " thành " + myvalues.GetValue(1, Unitexcel).ToString();
                }
                else
                {
                    // Next choice is an open detail past the cutoff: it is closed the day before
                    // the chosen date, and a copy carrying the sheet amount starts on that date.
                    // Only the first returned row is used.
                    query_price1 = getPriceDetail_toDate(Unit, SubBlock_Name);
                    _dBProvider.DARetrieve(query_price1, out data1);
                    if (data1 != null)
                    {
                        _dBProvider.DAQuery(updatepdt_todate(dateEdit.DateTime, data1[0][0]));
                        _dBProvider.DAQuery(INSERTpdt(Guid.NewGuid().ToString(), data1[0][1], data1[0][2], data1[0][3], data1[0][4], myvalues.GetValue(1, Unitexcel).ToString(), data1[0][6], data1[0][7], dateEdit.DateTime));
                        rtb_msg.Text += "\nCập nhập thành công SubBlock: " + SubBlock_Name + " " + Unit + "giây từ " + data1[0][5] + " thành " + myvalues.GetValue(1, Unitexcel).ToString();
                    }
                    else
                    {
                        // Last choice is the newest detail with a NULL ToDate, handled the same
                        // way. If this finds nothing, no row changes but the method still returns
                        // true.
                        query_price1 = getPriceDetail_toDate_null(Unit, SubBlock_Name);
                        _dBProvider.DARetrieve(query_price1, out data1);
                        if (data1 != null)
                        {
                            _dBProvider.DAQuery(updatepdt_todate(dateEdit.DateTime, data1[0][0]));
                            _dBProvider.DAQuery(INSERTpdt(Guid.NewGuid().ToString(), data1[0][1], data1[0][2], data1[0][3], data1[0][4], myvalues.GetValue(1, Unitexcel).ToString(), data1[0][6], data1[0][7], dateEdit.DateTime));
                            rtb_msg.Text += "\nCập nhập thành công SubBlock: " + SubBlock_Name + " " + Unit +"giây từ " +data1[0][5] + " thành " + myvalues.GetValue(1, Unitexcel).ToString();
                        }  
                    }  
                }    
            }
            else
            {
                return false;
            }
            
            return true;
        }
        //tao moi gia do ko co trong csdl
        private void createData(Array myvalues, string AdTypeID, string fromDate, string BlockID, string PriorityPolicyID)
        {
            string code_row = myvalues.GetValue(1, 1).ToString();
            string PriceCode = myvalues.GetValue(1, 2).ToString();
            string name_row = myvalues.GetValue(1, 3).ToString();
            // "a-b" gives start time a and end time b. Text with no dash uses the same value for
            // both.
            string[] code_parts = code_row.Split('-');
            string SubBlock_Startdate = code_parts[0];
            string SubBlock_Enddate = code_parts.Length > 1 ? code_parts[1] : code_parts[0];
            string sqlGetPriceID = string.Format("select id from price where code='{0}'", SqlText(PriceCode));
            string[][] getPricenew;
            _dBProvider.DARetrieve(sqlGetPriceID, out getPricenew);
            try
            {
                // A price code with no match leaves getPricenew without rows, so indexing it
                // throws and the catch creates the price with column 2 as code and name. Any other
                // exception in this block, such as an empty amount cell, goes on to bt_start_Click.
                string PriceID = getPricenew[0][0].ToString();
                var AdType_PriceID = Guid.NewGuid();
                // This path links the new AdType_Price, sub-block and slots to the Price found by
                // code. Each step runs only if the insert before it succeeded.
                if (createAdType_Price(AdType_PriceID, name_row, AdTypeID, PriceID))
                {
                    createPriceDetail(AdType_PriceID, myvalues, fromDate);
                    var SubblockID = Guid.NewGuid();
                    if (createSubBlock(SubblockID, BlockID, name_row, SubBlock_Startdate, SubBlock_Enddate, fromDate, PriceID, PriorityPolicyID))
                    {
                        createSlot(SubblockID, PriceID, fromDate, PriorityPolicyID);
                    }

                }
            }
            catch (Exception) when (getPricenew == null)
            {
                // A fresh GUID becomes the new Price's ID. The steps that follow match the path
                // above, but they reference this new Price.
                var Price_PriorityPolicyID = Guid.NewGuid().ToString();
                if (createPrice(Price_PriorityPolicyID, PriceCode))
                {
                    var AdType_PriceID = Guid.NewGuid();
                    if (createAdType_Price(AdType_PriceID, name_row, AdTypeID, Price_PriorityPolicyID))
                    {
                        createPriceDetail(AdType_PriceID, myvalues, fromDate);
                        var SubblockID = Guid.NewGuid();
                        if (createSubBlock(SubblockID, BlockID, name_row, SubBlock_Startdate, SubBlock_Enddate, fromDate, Price_PriorityPolicyID, PriorityPolicyID))
                        {
                            createSlot(SubblockID, Price_PriorityPolicyID, fromDate, PriorityPolicyID);
                        }

                    }

                }
            }
        }
        //tao gia
        private bool createPrice(string PriceID, string name)
        {
            string sql = "insert into Price (ID, Code, Name, Status, Description) values( '{0}', '{1}', '{2}' , '{3}', '{4}' )";
            // Code and Name both receive the same text, and Status is always 1. The log line is
            // added only when DAQuery reports success.
            string SQLString = string.Format(sql, PriceID.ToString(), SqlText(name), SqlText(name), 1, "Duoc them tu TVAMS");
            bool result = _dBProvider.DAQuery(SQLString);
            if (result)
                rtb_msg.Text += "\nTạo thành công bảng giá: " + name;
            return result;
        }


        // AdType_Price.Name nhan tu SubBlock_Name
        // AdType_Price.AdTypeID nhan tu combobox so 1 kind of advertisement
        private bool createAdType_Price(Guid AdType_PriceID, string name, string AdTypeID, string PriceID)
        {
            string sql = @"insert into AdType_Price (ID, Code, Name, AdTypeID, PriceID, Description) 
                                                            values( '{0}', '{1}', '{2}' , '{3}', '{4}', '{5}' )";
            // Code and Name both get the given name. AdTypeID comes from the ad type picker, and
            // PriceID links this row to its Price.
            string SQLString = String.Format(sql, AdType_PriceID.ToString(), SqlText(name), SqlText(name), SqlText(AdTypeID), SqlText(PriceID.ToString()), "Duoc them tu TVAMS");
            bool result = _dBProvider.DAQuery(SQLString);
            if (result)
                rtb_msg.Text += "\nTạo thành công giá với mã là " + name;

            return result;
        }

        // unit nhan tu 4.Duration
        // tu Gia nhan tu gia cua tung unit
        private void createPriceDetail(Guid AdType_PriceID, Array detail_value, string fromDate)
        {

            // Indexed by sheet column: columns 4 to 10 give units 5 to 60, and entries 0 to 3 are
            // never read. For example, column 7 gives unit 20, so min is 15 and max is 20.
            int[] unit_array = {0, 0, 0, 0, 5, 10, 15, 20, 30, 45, 60};

            // For the 1 by 10 row array, Length is 10, so i runs from 4 to 10 and one PriceDetail
            // is inserted per unit. An empty amount cell throws on ToString and stops createData.
            for (int i = 4; i <= detail_value.Length; i++)
            {
                int unit = unit_array[i];
                int min = 0;
                int max = 0;
                getMinMaxDur(unit, ref min, ref max);
                string amount = detail_value.GetValue(1, i).ToString();
                string PriceDetailID = Guid.NewGuid().ToString();
                string pdtCommand = "insert into PriceDetail (ID, Unit, PriceType, MinDur, MaxDur, Amount, AdType_PriceID, FromDate, ToDate) values('{0}', '{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')";
                pdtCommand = string.Format(pdtCommand, PriceDetailID, unit.ToString(), "0", min, max, SqlText(amount), AdType_PriceID.ToString(), SqlText(fromDate), "2099-01-01");
                _dBProvider.DAQuery(pdtCommand);
            }
        }

        // tao subblock
        // subblock_startDate, subblock_endDate: tu nam nhieu thi lay 24h, ko thi lay 0h den 23h59
        // subblock_startTime, subblock_endTime: giong nhu tren
        // GUID SubblockID 
        private bool createSubBlock(Guid SubblockID, string BlockId, string name, string startTime, string endTime, string fromDate, string PriceID, string PriorityPolicyID)
        {
            string sql = @"insert into SubBlock (ID, PrintedName, Name, BlockID, [Order], MaxDuration, StartDate, EndDate, Status, StartTime, EndTime, PriceID, PriorityPolicyID,  Description) 
                                            values( '{0}', '{1}', '{2}' , '{3}', '{4}', '{5}', '{6}' , '{7}', '{8}', '{9}', '{10}' , '{11}', '{12}', '{13}' )";
            // Order is fixed at 1, MaxDuration at 300 and Status at 2. StartDate is the import
            // date and EndDate is a fixed literal. The start and end times come from the sheet's
            // column A split.
            string SQLString = String.Format(sql, SubblockID.ToString(), SqlText(name), SqlText(name), SqlText(BlockId), 1, 300, SqlText(fromDate), "2099-1-1", 2, SqlText(startTime), SqlText(endTime), SqlText(PriceID.ToString()), SqlText(PriorityPolicyID.ToString()), "Duoc them tu TVAMS");
            bool result = _dBProvider.DAQuery(SQLString);
            if (result)
                rtb_msg.Text += "\nTạo thành công SubBlock mã " + name;
            return result;
        }

        // tao slot
        private void createSlot(Guid SubBlockID, string PriceID, string fromDate, string PriorityPolicyID)
        {
            // Inserts seven Slot rows, one per WeekDay value 0 to 6, all sharing the sub-block's
            // price, priority policy and dates.
            for (int i = 0; i < 7; i++)
            {
                Guid SlotID = Guid.NewGuid();
                string sqlCreateSlot = "insert into Slot (ID, SubBlockID, PriceID,PriorityPolicyID, WeekDay, StartDate, EndDate, Description) \r\n" +
                                       "                                                        values( '{0}', '{1}',   '{2}' ,   '{3}',        '{4}',       '{5}',  '{6}' ,  '{7}')";
                string sqlCreateSlotCommand = string.Format(sqlCreateSlot, SlotID.ToString(), SubBlockID.ToString(), SqlText(PriceID.ToString()), SqlText(PriorityPolicyID), i, SqlText(fromDate), "2099-1-1", "Duoc them tu TVAMS");
                _dBProvider.DAQuery(sqlCreateSlotCommand);
            }


        }

        // kiem tra min max cua detail
        private void getMinMaxDur(int unit, ref int min, ref int max)
        {

            // Each known unit gets the previous step as its minimum and itself as its maximum, for
            // example 30 gives 20 to 30 and 5 gives 1 to 5. Any other unit leaves the caller's
            // values unchanged.
            switch (unit)
            {
                case 5:
                    {
                        min = 1;
                        max = unit;
                        return;
                    }
                case 10:
                    {
                        min = 5;
                        max = unit;
                        return;
                    }
                case 15:
                    {
                        min = 10;
                        max = unit;
                        return;
                    }
                case 20:
                    {
                        min = 15;
                        max = unit;
                        return;
                    }
                case 30:
                    {
                        min = 20;
                        max = unit;
                        return;
                    }
                case 45:
                    {
                        min = 30;
                        max = unit;
                        return;
                    }
                case 60:
                    {
                        min = 45;
                        max = unit;
                        return;
                    }
            }
        }

        /// <summary>
        /// ShowDialog in the constructor fires Load, which applies these settings again and
        /// replaces both pickers' list forms with new instances.
        /// </summary>
        private void nhapgia_Load(object sender, EventArgs e)
        {
            dateEdit.DateTime = DateTime.Now;
            dateEdit.Properties.Mask.EditMask = "yyyy-MM-dd";
            dateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            buttonEditUserCtrl_AdTypeCode.ListFrm = new AdTypeListFrm();
            buttonEditUserCtrl_DefaultPriority.ListFrm = new PriorityPolicyListFrm();
        }
        /// <summary>
        /// Returns a new array one element longer with newValue appended; the input array is left
        /// unchanged. Here it tags rows with group numbers and markers.
        /// </summary>
        private  string[] Add(string[] array, string newValue)
        {
            int newSize = array.Length + 1;
            string[] newArray = new string[newSize];
            for (int i = 0; i < array.Length; i++)
            {
                newArray[i] = array[i];
            }
            newArray[newSize - 1] = newValue;
            return newArray;
        }
        /// <summary>
        /// Returns a copy without the element at index. An array of zero or one element comes back
        /// unchanged. Index must lie inside the array: otherwise every element is copied into the
        /// shorter array and the last copy throws.
        /// </summary>
        private string[] RemoveAt(string[] array, int index)
        {
            int newSize = array.Length - 1;
            if (newSize < 1)
                return array;
            string[] newArray = new string[newSize];
            int j = 0;
            for (int i = 0; i < array.Length; i++)
            {
                if (i != index)
                {
                    newArray[j] = array[i];
                    j++;
                }
            }
            return newArray;
        }
    }
}
