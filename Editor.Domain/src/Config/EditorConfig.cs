using System;
using System.Configuration;
using System.IO;

namespace Editor.Domain.Config
{
    public class EditorConfig
    {
        /// <summary>
        /// 模板图片目录: the appSetting "TemplateImagePath", else the TemplateImage folder beside
        /// the program. Each account's images lie in a sub folder named by its key.
        /// </summary>
        public static string TemplateImagePath =
            ConfigurationManager.AppSettings["TemplateImagePath"]
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemplateImage");
    }
}
