using Editor.Domain.CommEnum;

namespace Editor.BLL.ImportExport.Import
{
    /// <summary>
    /// 下载报告中一列对应的标准列: its value type, the standard column and the header title.
    /// </summary>
    public class ImportColumnItem
    {
        public EDataType DataType;

        public string Column;

        public string Title;
    }
}
