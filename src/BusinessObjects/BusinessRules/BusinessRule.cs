using System;
using System.Reflection;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
namespace BusinessObjects.BusinessRules
{
    /// <summary>
    /// A base class representing a business rule relating to a BusinessObject.
    /// </summary>
    public abstract class BusinessRule
    {
        /// <summary>
        /// The name of the BusinessObject property that this rule applies to.
        /// </summary>
        public string PropertyName { get; set; }
        
        /// <summary>
        /// The error message to use if the rule is not met.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Constructor specifying the property name this rule applies to and
        /// an error message to use when the rule is not met.
        /// </summary>
        /// <param name="propertyName">The name of the business object property this rule applies to</param>
        public BusinessRule(string propertyName)
        {
            // The default message is built from the raw property name. The two-argument
            // constructor replaces it.
            PropertyName = propertyName;
            ErrorMessage = propertyName + " is not valid";
        }

        /// <summary>
        /// Constructor specifying the property name this rule applies to and
        /// a description of the property used in the error message.
        /// </summary>
        /// <param name="propertyName">The name of the business object property this rule applies to</param>
        /// <param name="propertyDescription">The description of the property shown when the rule is not met</param>
        public BusinessRule(string propertyName, string propertyDescription)
            : this(propertyName)
        {
            // This runs after the single-argument constructor, so the default message it built is
            // overwritten below.
            PropertyName = propertyName;
            // Use the propertyDescription in place of the propetyName in the error message
            ErrorMessage = propertyDescription + " is not valid";
        }

        /// <summary>
        /// Override this for the rule implementation.
        /// </summary>
        /// <param name="businessObject">The business object being validated</param>
        /// <returns>True if the rule has been met, false if not</returns>
        public abstract bool Validate(BusinessObject businessObject);

        /// <summary>
        /// Helper method to assist with obtaining a property's value via reflection.
        /// </summary>
        /// <param name="businessObject">The business object being validated</param>
        /// <returns>The value of the named property (PropertyName)</returns>
        protected object GetPropertyValue(BusinessObject businessObject)
        {
            // PropertyName must name a public property of the object's runtime type. Otherwise
            // GetProperty returns null and this line throws a NullReferenceException.
            return businessObject.GetType().GetProperty(this.PropertyName).GetValue(businessObject, null);
        }

        /// <summary>
        /// Rules that do not override this fail every DTO they are given.
        /// </summary>
        public virtual bool Validate(ObjectDTO dtoObject)
        {
            return false;
        }

        /// <summary>
        /// Helper method to assist with obtaining a property's value via reflection.
        /// </summary>
        /// <param name="dtoObject">The data object being validated</param>
        /// <returns>The value of the named property (PropertyName)</returns>
        protected object GetPropertyValue(ObjectDTO dtoObject)
        {
            // A null DTO yields "" rather than null, so a rule that treats "" as missing also
            // rejects a missing object.
            if (dtoObject == null) return "";
            PropertyInfo info=dtoObject.GetType().GetProperty(this.PropertyName);
            // Guid properties are special-cased so that an unset id reads the same as an empty
            // string. For example, Guid.Empty gives "".
            if (info.PropertyType != typeof(Guid))
                return info.GetValue(dtoObject, null);
            else
            {
                object s = info.GetValue(dtoObject, null);
                if ((Guid)s == Guid.Empty || string.IsNullOrEmpty(s.ToString()))
                    return "";

                return s;
            }
        }

        /// <summary>
        /// This is the same lookup as above, but for an explicitly named property, so a rule can
        /// read a second property of the same DTO.
        /// </summary>
        protected object GetPropertyValue(ObjectDTO dtoObject,string proName)
        {
            if (dtoObject == null) return "";
            PropertyInfo info = dtoObject.GetType().GetProperty(proName);
            if (info.PropertyType != typeof (Guid))
                return info.GetValue(dtoObject, null);
            else
            {
                object s = info.GetValue(dtoObject, null);
                if ((Guid) s == Guid.Empty || string.IsNullOrEmpty(s.ToString()))
                    return "";

                return s;
            }
        }

    }
}
