// Stand-in for the Lambda2 framework: the arguments of the input screens' cell events, and the grid style enum.
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// セル移動 (Tab・Enter・上下キー)。FNo は離れるセル。
    /// </summary>
    public class MoveEventArgs : EventArgs
    {
        public MoveEventArgs(string fNo_, KeyEventArgs keyEventArgs_)
        {
            this.FNo = fNo_;
            this.KeyEventArgs = keyEventArgs_;
        }

        public string FNo { get; private set; }

        public KeyEventArgs KeyEventArgs { get; private set; }

        /// <summary>画面が移動先を決めたら true</summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// 入力値を保存する前。Handled を true にすると入力を取り消す。
    /// </summary>
    public class CalcEventArgs : EventArgs
    {
        public CalcEventArgs(string fNo_, string value_)
        {
            this.FNo = fNo_;
            this.Value = value_;
        }

        public string FNo { get; private set; }

        public string Value { get; private set; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// 明細の描き方の種類 (画面ごとの設定値。描画は共通)。
    /// </summary>
    public enum MeisaiType
    {
        None = 0,
        RowHeight,
        Input,
        Vertical,
        OneRecord,
        StandardVScroll,
        Line,
        MEISAI,
        LargeClosingGrid,
        Jusin,
        N,
        And,
        Width,
    }
}
