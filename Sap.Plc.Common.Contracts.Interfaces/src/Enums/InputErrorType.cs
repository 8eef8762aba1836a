namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    public enum InputErrorType
    {
        /// <summary>
        /// There is no input error.
        /// </summary>
        NoError,

        /// <summary>
        /// The input in field exceeds the maximum number of supported decimal digits. 
        /// </summary>
        TooManyDecimals,

        /// <summary>
        /// The input in the field exceeds the maximum number of supported percent value. 
        /// </summary>
        IncorrectPercentage,

        /// <summary>
        /// The input can only contain valid numbers; use ".", "+", "-" delimiters if required
        /// </summary>
        InvalidCharacter,

        /// <summary>
        /// The input needs to lay in between minimum and maximum range of key figure.
        /// </summary>
        NumberNotInRange,

        /// <summary>
        /// Entered number is too big
        /// </summary>
        NumberTooBig
    }
}
