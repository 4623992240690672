/*
 * Holds SQL keywords and punctuation as string constants for building statements by concatenation.
 * Keywords carry a space on each side, so pieces can be joined without adding separators; for
 * example, gsSELECT + gsALL + gsFROM gives " SELECT * FROM " with doubled inner spaces, which SQL
 * ignores.
 */
namespace DataAccessServices
{
	public class SQLConst
	{
		#region 

		public const string gsSELECT=" SELECT "; 
		public const string gsALL=" * "; 
		public const string gsCOMMASPACE=" , ";
		public const string gsFROM=" FROM "; 
		public const string gsWHERE=" WHERE "; 
		public const string gsEQUALS=" = "; 
		public const string gsDELETE=" DELETE "; 
		public const string gsINSERT=" INSERT "; 
		public const string gsUPDATE=" UPDATE "; 
		public const string gsVALUES=" VALUES "; 
		public const string gsINTO=" INTO "; 
		public const string gsOPENBRACKETS="("; 
		public const string gsCLOSEBRACKETS=")";
		public const string gsAND=" AND ";
		public const string gsOR=" OR " ;
		public const string gsSET=" SET " ;
		/// <summary>
		/// The bare quote has no surrounding spaces, so it can wrap literal text directly.
		/// </summary>
		public const string gsSQ ="'";
		public const string gsBETWEEN=" BETWEEN " ;
		public const string gsGREATER=" > ";
		public const string gsLESSSER=" < ";
		public const string gsEQUAL_GREATER=" >= ";
		public const string gsEQUAL_LESSSER=" <= ";
		public const string gsLIKE=" LIKE ";
		public const string gsPERCENT=" % ";
		/// <summary>
		/// Prefix for a Unicode literal, the same " N" that DBVar puts before a quoted string
		/// value.
		/// </summary>
		public const string gsUNICODE=" N";
		public const string gsORDER=" ORDER ";
		public const string gsBY=" BY ";
		public const string gsDOT=".";
		
		public const string gsIS = " IS ";
		public const string gsCOUNT_STAR = " COUNT(*) ";
		public const string gsSUM = " COUNT(*) ";
		public const string gsDIFFERENT= " != ";
		
		public const string gsIN=" IN ";
		#endregion
		
	}
}
