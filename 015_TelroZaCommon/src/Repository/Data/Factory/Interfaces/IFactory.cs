/*
 * Contract that constructs a TResult from one TArg argument.
 */
namespace TelroZa.Repository.Data.Factory.Interfaces
{
    public interface IFactory<TResult, TArg>
    {
        TResult Construct(TArg arg);
    }
}
