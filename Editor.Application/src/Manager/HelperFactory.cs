using log4net;

namespace Editor.Application.Manager
{
    /// <summary>
    /// 编辑器的公共帮助对象: Print is the editor's log.
    /// </summary>
    public class HelperFactory
    {
        private static readonly HelperFactory _Instance = new HelperFactory();

        public readonly ILog Print = LogManager.GetLogger("Editor");

        public static HelperFactory CreateInstance()
        {
            return _Instance;
        }
    }
}
