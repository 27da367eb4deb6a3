namespace TaldaLia.Revit.ExcelReader.Utils
{
    /// <summary>
    /// Simple implementation of <see cref="T:TaldaLia.Revit.ExcelReader.Utils.IArgument`1" /> interface.
    /// </summary>
    /// 
    /// <typeparam name="T">The type of the argument value.</typeparam>
    internal class Argument<T> : IArgument<T>
    {
        #region NestedClasses

        #endregion // NestedClasses

        #region StaticFields

        #endregion // StaticFields

        #region Fields

        /// <summary>
        /// Assigned only in the constructor. For reference types, the object it points to can still
        /// change.
        /// </summary>
        private T _value;

        #endregion // Fields

        #region Properties

        #region Implementation of IArgument<T>

        #endregion // Implementation of IArgument<T>

        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// 
        /// <param name="value">The argument value.</param>
        public Argument(T value)
        {
            // Stored as given, with no null or default check.
            this._value = value;
        }

        #endregion

        #region Methods

        #endregion // Methods

        #region Implementation of IArgument<T>

        /// <inheritdoc/>
        T IArgument<T>.Value
        {
            // Explicit implementation, so Value can only be read through an IArgument<T>
            // reference, not through an Argument<T> variable.
            get { return this._value; }
        }

        #endregion // Implementation of IArgument<T>
    }
}
