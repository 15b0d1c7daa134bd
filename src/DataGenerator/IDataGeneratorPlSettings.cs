/*
 * Options keyed by DataGeneratorOptionInd; values are untyped objects that callers must cast.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
    public interface IDataGeneratorPlSettings
    {
        void SetOption(DataGeneratorOptionInd indOption,
                       object oValue);
        object GetOption(DataGeneratorOptionInd indOption);
    }
}
