/*
 * Imports GRP and Gross values from a spreadsheet, writes them onto matching booked spots and
 * builds a text report of each outcome. Rows read from the file are sorted, then split into runs
 * of adjacent rows that share date, AdCode and Campaign. Each run is matched in order against the
 * booked spots found for its first row, and each successful update uses up one booked spot. A
 * month's spot list, fetched for the first row's date, shrinks as spots are updated. Whatever is
 * left in it at the end is reported as booked but absent from the file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices;
using TVAMS.PresentationServices;
using BusinessObjects;

namespace TVAMS.BusinessServices.UCController
{
    class UCImportSpotGPRPCtrl
    {
        
        /// <summary>
        /// Returns false on every path; the outcome travels only in msg, which ends up holding the
        /// reader's messages, one line per row, warnings and a summary of success, not-found and
        /// update-failure counts.
        /// </summary>
        public bool Import(string filePath, ref string msg)
        {
            IList<DataInfosysDTO> datas = new List<DataInfosysDTO>();
            datas = TVAMS.BusinessServices.BusinessObjects.DataInfosys.ReadFromExcel(filePath, ref msg);
            StringBuilder result = new StringBuilder(msg);
            int errorCount = 0;
            int updateErrorCount = 0;
            int success = 0;
            
            // Sorts in place through an ArrayList wrapper over the same IList, so datas itself is
            // reordered by the DataInfosysDTOCompDate comparer.
            System.Collections.ArrayList.Adapter((System.Collections.IList)datas).Sort(new DataInfosysDTO.DataInfosysDTOCompDate());
            IList<IList<DataInfosysDTO>> package = new List<IList<DataInfosysDTO>>();

            // Key of the group being built; seeded from the first row below so that row does not
            // open an empty group.
            DateTime date = DateTime.MinValue;
            string cut = "";
            string tape = "";

            IList<DataInfosysDTO> pac = new List<DataInfosysDTO>();
            if (datas.Count > 0)
            {
                date = datas[0].Date;
                cut = datas[0].AdCode;
                tape = datas[0].Campaign;
            }
            // The group in progress is flushed whenever the key changes and once more after the
            // loop; with no rows, package ends up holding a single empty list, which the
            // processing below skips.
            for (int i = 0; i < datas.Count; i++)
            {                
                // Only adjacent rows are grouped: two rows with the same key but another key
                // between them form two separate groups.
                if (datas[i].Date != date || datas[i].AdCode != cut || datas[i].Campaign != tape)
                {
                    package.Add(pac);
                    pac = new List<DataInfosysDTO>();
                    date = datas[i].Date;
                    cut = datas[i].AdCode;
                    tape = datas[i].Campaign;
                }
                pac.Add(datas[i]);
            }
            package.Add(pac);
            IList<SpotDTO> spots = new List<SpotDTO>();
            if (datas.Count > 0)
            {
            // Uses only the first row's date; rows from another month are still updated, but their
            // spots are not in this list and so are not removed from it.
            spots = Spot.GetGRPSpotsOfMonth(datas[0].Date);
            }
            if (spots == null)
                spots = new List<SpotDTO>();
            
            int rowCount = 0;
            foreach (List<DataInfosysDTO> lst in package)
            { 
                // A group with more than one row gets a warning giving its size, e.g. three rows
                // for the same date, cut and tape report 3.
                if (lst.Count > 1)
                {
                    result.AppendLine(String.Format("Cảnh báo: Ngày {0:dd/MM/yyyy}, cut {1}, tape {2} book {3} spots", lst[0].Date, lst[0].AdCode, lst[0].Campaign, lst.Count));
                }
                if (lst.Count >= 1)
                {
                    // The lookup takes Market and Target from the group's first row only; the
                    // other rows' Market and Target are not consulted.
                    IList<SpotDTO> spotBook = Spot.FindSpotBookGRPInCUT(lst[0].Date, lst[0].AdCode, lst[0].Campaign, lst[0].Market, lst[0].Target);
                    // Index of the next booked spot to fill. It advances only after a successful
                    // update, so a rejected row leaves its spot for the next row; with two booked
                    // spots and rows (ok, GRP -1, ok), rows one and three fill spots 0 and 1.
                    int spotup = 0;
                    foreach (DataInfosysDTO row in lst)
                    {
                        // Once the booked spots are used up, each further row counts as not found;
                        // rows with negative GRP or Gross are reported but counted in no total.
                        if (spotBook == null || spotBook.Count <= spotup)
                        {
                            result.AppendLine(string.Format("Ngày {0:dd/MM/yyyy}, cut {1}, tape {2}: Không tìm thấy spot trong lịch book: Error", row.Date, row.AdCode, row.Campaign));
                            errorCount++;
                            continue;
                        }
                        else
                        {
                            if (row.GRP < 0)
                            {
                                result.AppendLine(String.Format("Ngày {0:dd/MM/yyyy}, cut {1}, tape {2}: Lỗi do GRP = {3} < 0: Error",row.Date, row.AdCode, row.Campaign,row.GRP));
                            }
                            else
                            {
                                if (row.Gross < 0)
                                {
                                    result.AppendLine(String.Format("Ngày {0:dd/MM/yyyy}, cut {1}, tape {2}: Lỗi do Gross = {3} < 0: Error", row.Date, row.AdCode, row.Campaign, row.Gross));
                                }
                                else
                                {
                                    if (Spot.UpdateGPRP(spotBook[spotup].ID, row.GRP, row.Gross))
                                    {
                                        result.AppendLine(string.Format("Ngày {0:dd/MM/yyyy}, cut {1}, tape {2}: Cập nhật thành công GPRP spot trong lịch book: GPRP {3} -> {4}, Gross {5} -> {6}: Okie", row.Date, row.AdCode, row.Campaign, spotBook[spotup].GPRP, row.GRP, spotBook[spotup].Amount, row.Gross));
                                        // Removes the updated spot from the month list so it is
                                        // not reported as unmatched at the end; the loop stops
                                        // after the first matching ID.
                                        for (int u = 0; u < spots.Count; u++)
                                        {
                                            if (spots[u].ID == spotBook[spotup].ID)
                                            {
                                                spots.RemoveAt(u);
                                                u--;
                                                break;
                                            }
                                        }
                                        success++;
                                        spotup++;
                                    }
                                    else
                                    {
                                        result.AppendLine(string.Format("Ngày {0:dd/MM/yyyy}, cut {1}, tape {2}: Không thể cập nhật GPRP spot trong lịch book: Error", row.Date, row.AdCode, row.Campaign));
                                        updateErrorCount++;
                                    }
                                }
                            }
                        }
                        
                    }
                    // Booked spots left unfilled in this group are reported as one count, e.g. 3
                    // booked and 2 filled gives 1.
                    if (spotBook != null && spotBook.Count > spotup)
                    {  
                        result.AppendLine(String.Format("Cảnh báo: có {0} spot, ngày {1}, cut {2}, tape {3} từ lịch book của hệ thống không có dữ liệu trong infosys",spotBook.Count-spotup, lst[0].Date, lst[0].AdCode, lst[0].Campaign));
                    }
                }
                rowCount += lst.Count;
            }
            // Each spot still in the month list was not updated by any row; its slot, sub-block,
            // scheduler and tape records are looked up to name it in the report.
            for (int i = 0; i < spots.Count; i++)
            {
                SlotDTO slot = Slot.GetSlotByID(spots[i].SlotID);
                SubBlockDTO subBlock = SubBlock.GetSubBlockByID(slot.SubBlockID);
                BookSchedulerDTO bookSch = BookScheduler.GetBookSchByID(spots[i].BookScheudlerID);
                TapeDTO t = Tape.GetTapeByID(bookSch.TapeID);
                result.AppendLine(String.Format("Cảnh báo: có {0} spot, ngày {1}, cut {2}, tape {3}, book {4} từ lịch book của hệ thống không có dữ liệu trong infosys", 1,spots[i].BookDate, subBlock.Name,t.Code,bookSch.Code));
            }
            result.AppendLine("-----------------------------------------------------"); 
            result.AppendLine(String.Format("Tổng kết: nhập được {0} spot, không tìm thấy {1} spot, không thể cập nhật {2} spot",success,errorCount,updateErrorCount));
            msg = result.ToString();
            return false;
        }

        public bool UpdateSpotGRP(DataInfosysDTO row, ref string msg)
        {
            return false;       
        }
    }
}
