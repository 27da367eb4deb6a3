// Stand-in for the maker's TaldaLia.Common library: the value provider interface.
namespace TaldaLia.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
