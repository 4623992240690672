using System.Collections.Generic;
using BusinessObjects.BusinessRules;
using System.Reflection;

using TVAMS.DataTranslationServices.DataTranslationObjects;
namespace BusinessObjects
{
    /// <summary>
    /// Base for entities that validate a DTO against a list of rules before saving.
    /// </summary>
    public abstract class BusinessObject 
    {
        private IList<BusinessRule> _businessRules = new List<BusinessRule>();

        private IList<string> _validationErrors = new List<string>();

        protected TVAMS.DataTranslationServices.DataTranslationObjects.ObjectDTO _dtoObj;

        protected BusinessObject()
        {
        }

        protected BusinessObject(ObjectDTO dtoObj)
        {
            _dtoObj = dtoObj;
        }

        /// <summary>
        /// Get validation errors of the <see cref="BusinessObject"/>
        /// so that the user interface can present them
        /// to the user.
        /// </summary>
        public IList<string> ValidationErrors
        {
            get { return _validationErrors; }
        }

        /// <summary>
        /// Adds a <see cref="BusinessRule"/> to the management collection.
        /// </summary>
        /// <param name="rule">The <see cref="BusinessRule"/> to add.</param>
        protected void AddRule(BusinessRule rule)
        {
            _businessRules.Add(rule);
        }

        /// <summary>
        /// Checks all the businees rules in the management
        /// collection for validity.
        /// </summary>
        /// <returns>True if the object is valid; false if its not.</returns>
        public virtual bool Validate()
        {
            // Initial the validationErrors collection
            // This way is clearly indicates that Validate resets
            // the error collection and does not append to it.
            _validationErrors.Clear();

            // Loop over each of the Business Rules
            // putting them in the context of this object
            // which we will pass into Rule.Validate
            foreach (BusinessRule rule in _businessRules)
            {          
                 //Validate with the current rule against its specific object
                if (!rule.Validate(_dtoObj))
                {
                    _validationErrors.Add(rule.ErrorMessage);
                    // Stops at the first failing rule, so ValidationErrors holds at most one
                    // message after a call.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Default audit is a no-op; subclasses may override it.
        /// </summary>
        public virtual void Audit(ObjectCommand command)
        { ObjectCommand x = command; }

        public string DiffUpdateRtn { get; set; }

        /// <summary>
        /// Builds a "[Property]:old -&gt; new" line for each public property of obj1's runtime
        /// type; null values are shown as empty text.
        /// </summary>
        public void DiffUpdate(ObjectDTO obj1, ObjectDTO obj2)
        {
            PropertyInfo[] pro = obj1.GetType().GetProperties();
            DiffUpdateRtn = "";
            foreach (PropertyInfo p in pro)
            {
                string obj1s = "";
                object e1 = p.GetValue(obj1, null);
                if (e1 != null)
                {
                    obj1s = e1.ToString();
                }
                string obj2s = "";
                object e2 = p.GetValue(obj2, null);
                if (e2 != null)
                {
                    obj2s = e2.ToString();
                }
                // Appended, so every property's line remains after the loop.
                DiffUpdateRtn += "[" + p.Name + "]" + ":" + obj1s + " -> " + obj2s + System.Environment.NewLine;
            }
        }
    }
}
