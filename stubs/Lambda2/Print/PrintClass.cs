// Stand-in for the Lambda2 print layer: one printed form, the list of its page layouts bound to data.
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票の印刷クラス。派生クラスが描画クラスを drawClasses に加える。
    /// </summary>
    public class PrintClass
    {
        protected List<DrawClass> drawClasses = new List<DrawClass>();

        private string documentName;

        public PrintClass(string id_, DataManager dm_)
        {
            this.ID = id_;
            this.DataManager = dm_;
        }

        public PrintClass(string id_, DataSet ds_)
        {
            this.ID = id_;
            this.DataSet = ds_;
        }

        public string ID { get; private set; }

        public DataManager DataManager { get; private set; }

        public DataSet DataSet { get; private set; }

        public List<DrawClass> DrawClasses
        {
            get { return this.drawClasses; }
        }

        /// <summary>ドキュメント名。設定がなければ最初の描画クラスの名前。</summary>
        public string DocumentName
        {
            get { return this.documentName ?? (this.drawClasses.Count > 0 ? this.drawClasses[0].DocumentName : this.ID); }
            set { this.documentName = value; }
        }
    }
}
