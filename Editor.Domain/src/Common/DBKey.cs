using System.Collections.Generic;

namespace Editor.Domain.Common
{
    /// <summary>
    /// Identifies one account's data; Key names the account's folders and files.
    /// </summary>
    public class DBKey
    {
        public string Key;
    }

    /// <summary>
    /// An item of a dialog's combo box: Name is shown, Value is what the item stands for.
    /// </summary>
    public class CommonControlItem
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ImageEditModel
    {
        public List<string> Coloums;
        public string ImagePath;
    }

    public class LogoEditModel
    {
        public List<string> Coloums;
        public string ImagePath;
    }

    public class IdeaPreviewPost
    {
    }

    public enum PriceStepDirection
    {
    }

    public enum PriceUnit
    {
    }
}
