// Stand-in for the Lambda2 framework: one calculator of a form, and the manager that runs them on data changes.
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 帳票ごとの計算。
    /// </summary>
    public interface ICalculate
    {
        string FormName { get; }

        void Calculate(DataManager D, EventArgs eventArgs_);
    }

    /// <summary>
    /// データの変更を受けて Execute を呼ぶ。実行中の変更では呼ばない。
    /// </summary>
    public class CalcManager
    {
        private bool running;

        public CalcManager(DataManager dataManager_)
        {
            this.D = dataManager_;
            if (dataManager_ != null)
            {
                dataManager_.DataChanged += this.DataManager_DataChanged;
            }
        }

        public DataManager D { get; private set; }

        public virtual void Execute(object sender_, EventArgs eventArgs_)
        {
        }

        private void DataManager_DataChanged(object sender, EventArgs e)
        {
            if (this.running)
            {
                return;
            }
            this.running = true;
            try
            {
                this.Execute(sender, e);
            }
            finally
            {
                this.running = false;
            }
        }
    }

    /// <summary>
    /// 単一項目の変更。
    /// </summary>
    public class DataItemEventArgs : EventArgs
    {
        public string fieldName;

        public DataItemEventArgs(string fieldName_)
        {
            this.fieldName = fieldName_;
        }
    }
}
