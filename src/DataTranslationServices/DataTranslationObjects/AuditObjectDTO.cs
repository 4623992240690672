/*
 * Holds an audit object's decimal ID, code and name. Unlike the other DTOs here, it does not
 * derive from ObjectDTO and has only the implicit default constructor.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class AuditObjectDTO
    {
        private decimal _auditObjectID;
        private string _auditObjectCode;
        private string _auditObjectName;

        public decimal AuditObjectID
        {
            get { return _auditObjectID; }
            set { _auditObjectID = value; }
        }

        public string AuditObjectCode
        {
            get { return _auditObjectCode; }
            set { _auditObjectCode = value; }
        }

        public string AuditObjectName
        {
            get { return _auditObjectName; }
            set { _auditObjectName = value; }
        }
    }
}
