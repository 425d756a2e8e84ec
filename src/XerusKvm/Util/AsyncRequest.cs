using System.Threading.Tasks;

namespace Com.Jalsarix.XerusKvm.Util
{
    /// <summary>A KVM call under way; its reply goes to the handlers given with it.</summary>
    public class AsyncRequest : Com.Jalsarix.Util.AsyncRequest
    {
        public AsyncRequest(Task task) : base(task)
        {
        }
    }
}
