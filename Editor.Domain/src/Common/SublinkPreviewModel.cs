/*
 * Carries a preview post with five description texts, each paired with a URL field, all as public
 * mutable fields.
 */
namespace Editor.Domain.Common
{
    public class SublinkPreviewModel
    {
        public string Des1;
        public string Des1URL;
        public string Des2;
        public string Des2URL;
        public string Des3;
        public string Des3URL;
        public string Des4;
        public string Des4URL;
        public string Des5;
        public string Des5URL;
        public IdeaPreviewPost Post;

        /// <summary>
        /// Every text and URL field starts as an empty string, so none is null; Post is left null.
        /// </summary>
        public SublinkPreviewModel()
        {
            Des1 = "";
            Des1URL = "";
            Des2 = "";
            Des2URL = "";
            Des3 = "";
            Des3URL = "";
            Des4 = "";
            Des4URL = "";
            Des5 = "";
            Des5URL = "";
        }
    }
}
