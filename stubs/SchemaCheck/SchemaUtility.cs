// Stand-in for SchemaCheck.dll's SchemaUtility: the versions of the e-filing schema files installed beside it.
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    public static class SchemaUtility
    {
        /// <summary>
        /// 電子申告スキーマ (このDLLのフォルダの Schema\*.xsd) の名前と版 (xs:schema の version) を
        /// "名前,版,名前,版" で返す。ファイルがなければ ""。
        /// </summary>
        public static string GetSchemaFileVersion(DataManager dm_)
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(SchemaUtility).Assembly.Location), "Schema");
            if (!Directory.Exists(folder))
            {
                return string.Empty;
            }
            return string.Join(",", Directory.GetFiles(folder, "*.xsd").OrderBy(f => f)
                .Select(f => Path.GetFileNameWithoutExtension(f) + "," + (string)XDocument.Load(f).Root.Attribute("version")));
        }
    }
}
