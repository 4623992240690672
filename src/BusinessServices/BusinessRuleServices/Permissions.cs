/*
 * Numbers permission kinds from 0 to 4 and spot positions from 0 to 9, with None at 8 placed
 * before PosG at 9.
 */
using BusinessObjects;
using System.Windows.Forms;
using DataAccessServices;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public enum PerType { Full=0, Read=1, Create=2, Update=3, Print =4 }

    public enum SpotPos { PosA = 0, Pos1 = 1, Pos2 = 2, Pos3 = 3, PosD = 4, PosE = 5, PosF = 6, PosAP = 7, None = 8, PosG = 9 }
}
