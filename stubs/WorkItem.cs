// Stand-in for the Composite UI Application Block's WorkItem, which no package registry here
// serves: only the member that this library uses.
namespace Microsoft.Practices.CompositeUI
{
    public class WorkItem
    {
        protected virtual void OnInitialized()
        {
        }
    }
}
