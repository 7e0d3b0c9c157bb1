using System;
using System.Globalization;
using System.Xml;
using Math = System.Math;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Describes a math expression used to modify a parameter (or parameter name, in the case 
    /// of a control parameter in the SID file).
    /// </summary>
    [Serializable]
    public class ExpressionDescriptor
    {
        private readonly ParameterName _paramName;
        private readonly double _multiplier;
        private readonly double _offset;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="expressionNode">The node containing the math expression term.</param>
        public ExpressionDescriptor(XmlNode expressionNode)
        {
            string expression = expressionNode.InnerText;
            // The last two space-separated terms are the multiplier and the offset, and anything
            // before them is the parameter name. For example, "Speed 0.5 10" means Speed * 0.5 +
            // 10.
            string[] terms = expression.Split(' ');
            // The null check comes after Split, so a null text would already have thrown before
            // reaching it.
            if (expression == null || terms.Length < 2)
                throw new ArgumentException("Expression contains too few terms.");

            string rightOperand = terms[terms.Length - 1];
            string leftOperand = terms[terms.Length - 2];
            _offset = XmlConvert.ToDouble(rightOperand);
            _multiplier = XmlConvert.ToDouble(leftOperand);

            // A zero multiplier is rejected because InverseEvaluate divides by it.
            if (_multiplier == 0.0)
                throw new ArgumentException("Multiplier in expression cannot be zero.");

            // The search for the multiplier ends just before the offset, so the multiplier is
            // found even when the name or the offset contains the same text.
            int paramStartIndex = expression.LastIndexOf(leftOperand, expression.LastIndexOf(rightOperand) - 1);

            string paramName = expression.Substring(0, paramStartIndex).Trim();

            // An expression with only the two numbers leaves the parameter name null.
            if (paramName.Length > 0)
                _paramName = new ParameterName(paramName);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="paramName">Name of the parameter.</param>
        public ExpressionDescriptor(string paramName)
            : this(paramName, 1, 0)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="paramName">Name of the parameter.</param>
        /// <param name="multiplier">Multiplier to use in the expression.</param>
        /// <param name="offset">Amount to offset the value by in the expression.</param>
        public ExpressionDescriptor(string paramName, double multiplier, double offset)
        {
            // A null or empty name leaves the parameter name null. A multiplier of zero is not
            // checked here.
            if (!String.IsNullOrEmpty(paramName))
                 _paramName = new ParameterName(paramName);
            _multiplier = multiplier;
            _offset = offset;
        }

        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public ParameterName ParameterName
        {
            get { return _paramName; }
        }

        /// <summary>
        /// Checks the equality of this object to another.
        /// </summary>
        /// <param name="obj">Object to check against.</param>
        /// <returns>True is equal, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            ExpressionDescriptor val = obj as ExpressionDescriptor;
            if (val == null)
                return false;

            return Equals(_paramName, val._paramName)
                   && _multiplier == val._multiplier
                   && _offset == val._offset;
        }

        /// <summary>
        /// Gets the hash code of this object.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            // Uses the multiplier, which Equals compares, so equal expressions hash alike.
            return _multiplier.GetHashCode();
        }

        /// <summary>
        /// Evaluates the expression under the scope of the baseValue.
        /// </summary>
        /// <param name="baseValue">Value to use in the expression.</param>
        /// <returns>The result of evaluating the expression.</returns>
        public double Evaluate(TextValue baseValue)
        {
            double value = baseValue.AsDouble();
            return value * _multiplier + _offset;
        }

        /// <summary>
        /// Evaluates the expression under the scope of the baseValue.
        /// </summary>
        /// <param name="baseValue">Value to use in the expression.</param>
        /// <param name="numberFormat">Number format</param>
        /// <param name="cultureInfo">Culture info</param>
        /// <returns>The result of evaluating the expression.</returns>
        public TextValue Evaluate(TextValue baseValue, string numberFormat, CultureInfo cultureInfo)
        {
            // With no format given, the round-trip format "r" is used, so the string parses back
            // to the same double.
            string numberIlkOf = String.IsNullOrEmpty(numberFormat) ? "r" : numberFormat;
            return new TextValue(Evaluate(baseValue).ToString(numberIlkOf, cultureInfo), cultureInfo);
        }

        /// <summary>
        /// Evaluates the expression under the scope of the computedValue in the inverse direction
        /// (esentially solving for the baseValue).
        /// </summary>
        /// <param name="computedValue">Value to evaluate for.</param>
        /// <param name="cultureInfo">Culture info</param>
        /// <param name="baseDataTypeDescriptor">DataType descriptor</param>
        /// <returns>The result of evaluating the expression for baseValue.</returns>
        public TextValue InverseEvaluate(TextValue computedValue, CultureInfo cultureInfo, IDataTypeDescriptor baseDataTypeDescriptor)
        {
            double computedValueAsDouble = computedValue.AsDouble();
            // This solves value = base * multiplier + offset for the base. For example, with
            // multiplier 0.5 and offset 10, a computed value of 35 gives (35 - 10) / 0.5 = 50.
            double baseValue = (computedValueAsDouble - _offset) / _multiplier;

            double max = baseDataTypeDescriptor.DefaultMaximumRangeLimit().ConstantValue.AsDouble();
            double min = baseDataTypeDescriptor.DefaultMinimumRangeLimit().ConstantValue.AsDouble();

            // Integer types are rounded before the range check, so a value that rounds into range
            // is accepted.
            if (baseDataTypeDescriptor is IntegerDescriptor)
                baseValue = Math.Round(baseValue);

            // The check is against the data type's default range limits, not any Minimum or
            // Maximum defined on the item.
            if ((baseValue < min) || (baseValue > max))
                throw new ArgumentOutOfRangeException();

            return new TextValue(baseValue.ToString("r", cultureInfo), cultureInfo);
        }        
    }
}
