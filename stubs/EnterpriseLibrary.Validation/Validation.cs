// Stand-in for Enterprise Library Validation's engine (Microsoft.Practices.EnterpriseLibrary.Validation),
// written from the callers in src/: the validator attributes on an object's properties, then its
// self-validation methods. It does not walk into child objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// Validates objects.
    /// </summary>
    public static class Validation
    {
        private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static ValidationResults Validate(object target)
        {
            var results = new ValidationResults();
            Type type = target.GetType();

            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // Not Attribute.GetCustomAttributes: under Mono it lists an attribute of a property
                // declared in a base class once for each class it walks.
                var validators = (ValueValidatorAttribute[])property.GetCustomAttributes(typeof(ValueValidatorAttribute), true);
                if (validators.Length == 0 || property.GetIndexParameters().Length > 0)
                    continue;

                object value = property.GetValue(target, null);
                foreach (ValueValidatorAttribute validator in validators)
                {
                    if (!validator.IsValid(value))
                        results.AddResult(new ValidationResult(validator.GetMessage(), target, property.Name, null, null));
                }
            }

            if (type.IsDefined(typeof(HasSelfValidationAttribute), true))
            {
                var called = new HashSet<MethodInfo>();
                for (Type declaring = type; declaring != null; declaring = declaring.BaseType)
                {
                    foreach (MethodInfo method in declaring.GetMethods(InstanceMembers))
                    {
                        if (method.IsDefined(typeof(SelfValidationAttribute), false) && called.Add(method.GetBaseDefinition()))
                            method.Invoke(target, new object[] { results });
                    }
                }
            }

            return results;
        }
    }
}
