namespace TaldaLia.Revit.ExcelReader.Utils
{
    /// <summary>
    /// An argument that holds a value.
    /// </summary>
    /// 
    /// <typeparam name="T">The type of the argument value.</typeparam>
    public interface IArgument<T>
    {
        /// <summary>
        /// The argument value.
        /// </summary>
        T Value { get; }
    }
}
