// Stand-in for Prism's event aggregator (Prism.Events), which no registry here serves: the project only hands it on.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
