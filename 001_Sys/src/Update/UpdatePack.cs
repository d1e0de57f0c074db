/*
 * Holds the descriptive fields of one update package as plain get/set properties that do no
 * validation, so any value, including null, is stored and returned unchanged.
 */
namespace Sys.Update
{
    public class UpdatePack
    {
        //需要检查更新的版本
        private string packId; //升级包的识别码 =版本名称
        private string packName; //升级包的名称
        /// <summary>
        /// The version is kept as a string and is neither parsed nor compared here.
        /// </summary>
        private string packVersion; //当前升级版本的 version
        private string packNote; //升级包的描述
        /// <summary>
        /// The date is kept as text and is not parsed.
        /// </summary>
        private string packDate; //升级包的生成日期
        private bool selfExtract; //是否是自解压文件(应用程序)
        public string id
        {
            get { return this.packId; }
            set { this.packId = value; }
        }
        public string name
        {
            get { return this.packName; }
            set { this.packName = value; }
        }
        public string ver
        {
            get { return this.packVersion; }
            set { this.packVersion = value; }
        }
        public string note
        {
            get { return this.packNote; }
            set { this.packNote = value; }
        }
        public string date
        {
            get { return this.packDate; }
            set { this.packDate = value; }
        }
        /// <summary>
        /// Reads false until something sets it.
        /// </summary>
        public bool is_self_extract
        {
            get { return this.selfExtract; }
            set { this.selfExtract = value; }
        }
    }
}
