using System;
using System.Data;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// 印刷 (PrintUchiwake.cs) がビルドに入るまでの代わり。一覧の印刷はまだできないと例外で知らせる。
    /// PrintUchiwake.cs をビルドに入れるときにこのファイルを消す。
    /// </summary>
    public class PrintUchiwake
    {
        public PrintUchiwake(DataSet datasetManager_, MessageManager messageManager_)
        {
        }

        public void Preview(string id_)
        {
            throw new NotSupportedException("印刷はまだ組み込まれていません。");
        }
    }
}
