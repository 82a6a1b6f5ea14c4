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
    }

    /// <summary>
    /// A rule that a value, or a length, lies between two bounds.
    /// </summary>
    public abstract class BoundedValidatorAttribute : ValueValidatorAttribute
    {
        private readonly IComparable lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly IComparable upperBound;
        private readonly RangeBoundaryType upperBoundType;

        protected BoundedValidatorAttribute(IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected Type BoundType
        {
            get { return this.lowerBound.GetType(); }
        }

        /// <summary>
        /// The bounds in words, such as " at least 1 and at most 8".
        /// </summary>
        protected string DescribeRange()
        {
            string text = string.Empty;
            if (this.lowerBoundType != RangeBoundaryType.Ignore)
                text += (this.lowerBoundType == RangeBoundaryType.Inclusive ? " at least " : " greater than ") + this.lowerBound;
            if (this.upperBoundType != RangeBoundaryType.Ignore)
                text += (text.Length > 0 ? " and" : string.Empty) + (this.upperBoundType == RangeBoundaryType.Inclusive ? " at most " : " less than ") + this.upperBound;
            return text;
        }

        protected bool IsInRange(IComparable value)
        {
            int toLower = value.CompareTo(this.lowerBound);
            int toUpper = value.CompareTo(this.upperBound);
            return (this.lowerBoundType == RangeBoundaryType.Ignore || toLower > 0 || (toLower == 0 && this.lowerBoundType == RangeBoundaryType.Inclusive))
                && (this.upperBoundType == RangeBoundaryType.Ignore || toUpper < 0 || (toUpper == 0 && this.upperBoundType == RangeBoundaryType.Inclusive));
        }
    }

    /// <summary>
    /// The value lies in a range of numbers.
    /// </summary>
    public sealed class RangeValidatorAttribute : BoundedValidatorAttribute
    {
        public RangeValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
            : base(lowerBound, lowerBoundType, upperBound, upperBoundType)
        {
        }

        public RangeValidatorAttribute(double lowerBound, RangeBoundaryType lowerBoundType, double upperBound, RangeBoundaryType upperBoundType)
            : base(lowerBound, lowerBoundType, upperBound, upperBoundType)
        {
        }

        protected override string DefaultMessage
        {
            get { return "The value must be" + this.DescribeRange() + "."; }
        }

        protected internal override bool IsValid(object value)
        {
            return value != null && this.IsInRange((IComparable)Convert.ChangeType(value, this.BoundType, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// The length of the string lies in a range.
    /// </summary>
    public sealed class StringLengthValidatorAttribute : BoundedValidatorAttribute
    {
        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
            : base(lowerBound, lowerBoundType, upperBound, upperBoundType)
        {
        }

        protected override string DefaultMessage
        {
            get { return "The length must be" + this.DescribeRange() + "."; }
        }

        protected internal override bool IsValid(object value)
        {
            var text = value as string;
            return text != null && this.IsInRange(text.Length);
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
