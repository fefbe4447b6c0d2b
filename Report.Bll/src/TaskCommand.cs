using Report.Model.Common;
using Report.Model.CommEnum;

namespace Report.Bll
{
    /// <summary>
    /// 后台任务: a process run with the arguments it is given, for one account's store; it ends
    /// by calling Complete, which raises CompleteEvent on the thread that runs the process.
    /// </summary>
    public class TaskCommand
    {
        public delegate void TaskProcess(TaskCommand aTask, params object[] aParams);

        public delegate void CompleteEventHandler(TaskCommand aTask, bool? aResult, string errorMsg, object result);

        public event CompleteEventHandler CompleteEvent;

        public readonly DBKey Key;

        public readonly string Title;

        public readonly ETaskType TaskType;

        /// <summary>
        /// 任务结果
        /// </summary>
        public object Data;

        /// <summary>
        /// 是否取消: set by the user; the process checks it and stops.
        /// </summary>
        public volatile bool IsCancel;

        /// <summary>
        /// The arguments the process was run with.
        /// </summary>
        public object[] Params;

        private readonly TaskProcess _Process;

        public TaskCommand(DBKey aKey, string aTitle, TaskProcess aProcess, ETaskType aTaskType)
        {
            Key = aKey;
            Title = aTitle;
            _Process = aProcess;
            TaskType = aTaskType;
        }

        public void Run(params object[] aParams)
        {
            Params = aParams;
            _Process(this, aParams);
        }

        public void Complete(bool? aResult, object aData, string aMsg = "")
        {
            Data = aData;
            CompleteEventHandler lHandler = CompleteEvent;
            if (lHandler != null)
            {
                lHandler(this, aResult, aMsg, aData);
            }
        }
    }
}
