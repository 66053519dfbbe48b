// Stand-in for the ET framework, which no registry serves.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ETModel
{
    /// <summary>
    /// An awaitable task that an async method may return; it runs on a Task underneath.
    /// </summary>
    [AsyncMethodBuilder(typeof(ETAsyncTaskMethodBuilder))]
    public class ETTask
    {
        public static ETTask CompletedTask { get; } = new ETTask(Task.CompletedTask);

        private readonly Task task;

        public ETTask(Task task)
        {
            this.task = task;
        }

        public TaskAwaiter GetAwaiter()
        {
            return task.GetAwaiter();
        }
    }

    /// <summary>
    /// An awaitable task with a result that an async method may return.
    /// </summary>
    [AsyncMethodBuilder(typeof(ETAsyncTaskMethodBuilder<>))]
    public class ETTask<T>
    {
        private readonly Task<T> task;

        public ETTask(Task<T> task)
        {
            this.task = task;
        }

        public TaskAwaiter<T> GetAwaiter()
        {
            return task.GetAwaiter();
        }
    }
}
