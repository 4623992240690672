/*
 * Numbers BangKeChungTu fields by implicit values starting with ID at 0, so each member's value is
 * its declaration position; inserting a member shifts every later value, and All comes out as 24.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum BangKeChungTuColumns
    {
        ID,                
	 SoChungTuGhiSo,    
	 MaDoiTuong,        
	 TenDoiTuong,       
	 DienGiai,          
	 TKNo,              
	 TKCo,              
	 Tien,              
	 TienNTe,           
	 MaDoiTuongBuTru,    
	 TenDoiTuongBuTru  ,
	 MaHopDong         ,
	 TenHopDong         ,
	 ThueSuat          ,
	 MaCTu             ,
	 NgayCTu            ,
	 SoCTu             ,
	 SoSeriVAT          ,
	 NgayCTuVAT        ,
	 MaThue             ,
	 MaSoThue          ,
	 NgayKy            ,
	 NgayKtHD           ,
	 SoCtuVAT,
	 All

    }
}
