// Stand-in for Enterprise Library Validation's results (Microsoft.Practices.EnterpriseLibrary.Validation),
// written from the callers in src/.
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// One failed rule.
    /// </summary>
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            this.Message = message;
            this.Target = target;
            this.Key = key;
            this.Tag = tag;
            this.Validator = validator;
        }

        public string Message { get; private set; }

        public object Target { get; private set; }

        public string Key { get; private set; }

        public string Tag { get; private set; }

        public Validator Validator { get; private set; }
    }

    /// <summary>
    /// The failed rules of a validation, in the order they were found.
    /// </summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        /// <summary>
        /// Unlike Enterprise Library's ValidationResults, this stub has no IsValid or Count;
        /// results can only be enumerated.
        /// </summary>
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public void AddResult(ValidationResult validationResult)
        {
            this.results.Add(validationResult);
        }

        public void AddAllResults(IEnumerable<ValidationResult> sourceValidationResults)
        {
            this.results.AddRange(sourceValidationResults);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return this.results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
