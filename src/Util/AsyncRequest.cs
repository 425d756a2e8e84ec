using System.Threading.Tasks;

namespace Com.Jalsarix.Util
{
    /// <summary>A call under way; its reply goes to the handlers given with it.</summary>
    public class AsyncRequest
    {
        internal readonly Task task;

        public AsyncRequest(Task task)
        {
            this.task = task;
        }
    }
}
