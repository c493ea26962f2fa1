// Stand-in for the maker's utility library (CommonUtils): marks a model that is deleted softly.
namespace CommonUtils.ModelProviders
{
    public interface ISoftDeletedModel
    {
    }
}
