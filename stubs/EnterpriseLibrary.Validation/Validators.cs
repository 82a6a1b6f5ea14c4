// Stand-in for Enterprise Library Validation's validator attributes
// (Microsoft.Practices.EnterpriseLibrary.Validation.Validators), written from the callers in src/.
using System;
using System.Globalization;
using System.Resources;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// A validator; src/ names it only as a parameter type.
    /// </summary>
    public abstract class Validator
    {
    }

    /// <summary>
    /// How a bound of a range is checked.
    /// </summary>
    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive
    }

    /// <summary>
    /// Marks a class whose [SelfValidation] methods run when it is validated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a method <c>void M(ValidationResults)</c> that validates its object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SelfValidationAttribute : Attribute
    {
    }

    /// <summary>
    /// A rule on the value of a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public abstract class ValueValidatorAttribute : Attribute
    {
        public string MessageTemplateResourceName { get; set; }

        public Type MessageTemplateResourceType { get; set; }

        /// <summary>
        /// Tells whether <paramref name="value"/> keeps the rule.
        /// </summary>
        protected internal abstract bool IsValid(object value);

        /// <summary>
        /// A plain text that names the rule, for a rule without a message template.
        /// </summary>
        protected abstract string DefaultMessage { get; }

        internal string GetMessage()
        {
            if (this.MessageTemplateResourceType == null || this.MessageTemplateResourceName == null)
                return this.DefaultMessage;

            var resourceManager = (ResourceManager)this.MessageTemplateResourceType.GetProperty("ResourceManager").GetValue(null, null);
            return resourceManager.GetString(this.MessageTemplateResourceName, CultureInfo.CurrentUICulture);
        }

        internal static bool IsInRange(IComparable value, object lower, RangeBoundaryType lowerType, object upper, RangeBoundaryType upperType)
        {
            int toLower = value.CompareTo(lower);
            int toUpper = value.CompareTo(upper);
            return (lowerType == RangeBoundaryType.Ignore || toLower > 0 || (toLower == 0 && lowerType == RangeBoundaryType.Inclusive))
                && (upperType == RangeBoundaryType.Ignore || toUpper < 0 || (toUpper == 0 && upperType == RangeBoundaryType.Inclusive));
        }

        internal static string DescribeRange(object lower, RangeBoundaryType lowerType, object upper, RangeBoundaryType upperType)
        {
            string text = string.Empty;
            if (lowerType != RangeBoundaryType.Ignore)
                text += (lowerType == RangeBoundaryType.Inclusive ? " at least " : " greater than ") + lower;
            if (upperType != RangeBoundaryType.Ignore)
                text += (text.Length > 0 ? " and" : string.Empty) + (upperType == RangeBoundaryType.Inclusive ? " at most " : " less than ") + upper;
            return text;
        }
    }

    /// <summary>
    /// The value lies in a range of numbers.
    /// </summary>
    public sealed class RangeValidatorAttribute : ValueValidatorAttribute
    {
        private readonly IComparable lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly IComparable upperBound;
        private readonly RangeBoundaryType upperBoundType;

        public RangeValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        public RangeValidatorAttribute(double lowerBound, RangeBoundaryType lowerBoundType, double upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override string DefaultMessage
        {
            get { return "The value must be" + DescribeRange(this.lowerBound, this.lowerBoundType, this.upperBound, this.upperBoundType) + "."; }
        }

        protected internal override bool IsValid(object value)
        {
            if (value == null)
                return false;

            var comparable = (IComparable)Convert.ChangeType(value, this.lowerBound.GetType(), CultureInfo.InvariantCulture);
            return IsInRange(comparable, this.lowerBound, this.lowerBoundType, this.upperBound, this.upperBoundType);
        }
    }

    /// <summary>
    /// The length of the string lies in a range.
    /// </summary>
    public sealed class StringLengthValidatorAttribute : ValueValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly int upperBound;
        private readonly RangeBoundaryType upperBoundType;

        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override string DefaultMessage
        {
            get { return "The length must be" + DescribeRange(this.lowerBound, this.lowerBoundType, this.upperBound, this.upperBoundType) + "."; }
        }

        protected internal override bool IsValid(object value)
        {
            var text = value as string;
            return text != null && IsInRange(text.Length, this.lowerBound, this.lowerBoundType, this.upperBound, this.upperBoundType);
        }
    }

    /// <summary>
    /// The value is set.
    /// </summary>
    public sealed class NotNullValidatorAttribute : ValueValidatorAttribute
    {
        protected override string DefaultMessage
        {
            get { return "The value must not be null."; }
        }

        protected internal override bool IsValid(object value)
        {
            return value != null;
        }
    }
}
