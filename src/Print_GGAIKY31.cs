/*
 * Defines the print layouts for a set of business overview forms and two list reports. Each
 * PrintClass subclass builds, in its constructor, the ordered list of DrawClass instances in
 * drawClasses, and uses values in the DataManager to decide which forms to include and which
 * resource ids to use. Each DrawClass subclass registers a JyokenPrint handler on its base, and
 * some also register a Zero handler. The handler gets each output record by ref and sets IsPrint,
 * Text or Stretch from field names, per-record condition keys and data values. Constructors also
 * load DataRows, which handlers index by recno_, and may set MaxPageNo from record counts.
 */
using System;

using System.Data;
using System.Windows.Forms;
using System.Text;

using Microsoft.VisualBasic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Uchi31
{
  #region "外国法人事業概況書（印刷定義）"*******************************************************
  /// <summary>
  /// 外国法人事業概況書 印刷操作クラス
  /// </summary>
  internal class PrintGGAIKY : PrintClass
  {
    /// <summary>
    /// Registers one draw class that uses the same id as this print definition, so the
    /// foreign-corporation overview prints as a single form.
    /// </summary>
    public PrintGGAIKY(string id_, DataManager dm_) : base(id_, dm_)
    {
      drawClasses.Add(new DrawGGAIKY(id_, PrintUchiwake.PRINTDATADLL, dm_));
    }
    #region "内部クラス"
    /// <summary>
    /// 外国法人事業概況書 印刷描画クラス(１ページ目記入欄・日本表記)
    /// </summary>
    private class DrawGGAIKY : DrawClass
    {
      /// <summary>
      /// Decides between the old and new layout for the era fields. The constructor always
      /// overwrites this value from the fiscal-year end date.
      /// </summary>
      private bool _isYoshikiNew = true;

      public DrawGGAIKY(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
        // Old layout applies when the fiscal-year end is Reiwa 2 with month 3 or earlier, or any
        // earlier Reiwa year. The same holds for Heisei 32 and earlier in Heisei terms. For
        // example, Reiwa 2 month 3 gives false, and Reiwa 2 month 4 gives true. Any era string
        // other than these two gives true.
        if ((dm_["KKIHON_T_1_1_19"].S == "令和" && dm_["X_JIGYONENDOTOyy"].I == 2 && dm_["X_JIGYONENDOTOmm"].I <= 3) ||
          (dm_["KKIHON_T_1_1_19"].S == "令和" && dm_["X_JIGYONENDOTOyy"].I < 2) ||
          (dm_["KKIHON_T_1_1_19"].S == "平成" && dm_["X_JIGYONENDOTOyy"].I == 32 && dm_["X_JIGYONENDOTOmm"].I <= 3) ||
          (dm_["KKIHON_T_1_1_19"].S == "平成" && dm_["X_JIGYONENDOTOyy"].I < 32))
        {
          _isYoshikiNew = false;
        }
        else
        {
          _isYoshikiNew = true;
        }
      }

      /// <summary>
      /// Runs two independent switches in order: first on the field name, then on the record's
      /// condition key. The second switch runs for every record and can overwrite an IsPrint value
      /// set by the first.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        //	マスタ上のフィールド名に合致するものを操作する
        switch (outrec_.FieldName.ToString())
        {

          // Each full-width space becomes two half-width spaces before narrowing, so it keeps its
          // two-column width. PadRight then fills to the fixed digit count but never shortens a
          // longer value.
          case ("X_SEIRIBANGO"):
            //全角半角スペース混入防止
            string text = Strings.StrConv(outrec_.Text[0].Replace("　", "  "), VbStrConv.Narrow, 0);
            outrec_.Text[0] = text.PadRight(outrec_.OutFormat.固定桁数);
            break;

          case "KKIHON_T_1_1_17":
            // The field prints only when Mynumber is 0, so any nonzero value hides it.
            outrec_.IsPrint = dm_["Mynumber"].I == 0;
            break;

          // 以下一連の条件は個別設定判定要素で判定すべきだが挙動が原因で文字列を直接判別
          #region -以下事業自業年度令和-
          case "X_JIGYONENDOFROMera":
          // These three fields mark the old-layout era. When TargetFlags is 8, the stored layout
          // kind decides (1 means old). Otherwise the date-derived flag from the constructor
          // decides.
          case "X_JIGYONENDOTOera":
          case "PRINT_GENGOOLD":
            // 旧様式の元号出力判定
            if (TargetFlags == 8)
            {
              outrec_.IsPrint = dm_["PRINT_T_YOSHIKIKBN"].I == 1;
            }
            else
            {
              outrec_.IsPrint = !_isYoshikiNew;
            }
            break;
          // This is the counterpart of the old-layout case. Under TargetFlags 8, kind 0 prints the
          // new era and kind 1 prints the old one. Any other kind value prints neither era.
          case "PRINT_GENGONEW":
            // 新様式の元号出力判定
            if (TargetFlags == 8)
            {
              outrec_.IsPrint = dm_["PRINT_T_YOSHIKIKBN"].I == 0;
            }
            else
            {
              outrec_.IsPrint = _isYoshikiNew;
            }
            break;
          #endregion
        }

        switch (outrec_.Jyoken.個別判定要素)
        {
          case "ZIP":
            // The postcode mark prints only when the second postcode part holds text. An empty or
            // null value hides it.
            outrec_.IsPrint = !string.IsNullOrEmpty(dm_["X_NOZEISHAZIPzip2"].S);
            break;
          case "TEL":
            // The telephone mark prints only when GGAIKY_T_36_2_1 holds text.
            outrec_.IsPrint = !string.IsNullOrEmpty(dm_["GGAIKY_T_36_2_1"].S);
            break;
        }
      }
    }
    #endregion
  }
  #endregion



  #region "事業概状書計（印刷定義）"***************************************************************
  /// <summary>
  /// 事業概状書計 印刷操作メインクラス
  /// </summary>
  internal class PrintGJIGY2 : PrintClass
  {
    /// <summary>
    /// Adds draw classes in the order written. The summary page always comes first. The second page
    /// is added only when the summary overflows. KKIHON_T_1_1_20 equal to 0 selects the "4"
    /// resource ids for the GKOGA and GKAIG draws; any other value selects the "3" ids. The foreign
    /// overview and the consolidated sheet are added only under their own conditions.
    /// </summary>
    public PrintGJIGY2(string id_, DataManager dm_) : base(id_, dm_)
    {
      //ここに帳表を追加していく
      //事業概況書（総括表）
      DrawGSOKA2 gsoka = new DrawGSOKA2("GSOKA3", PrintUchiwake.PRINTDATADLL, dm_);
      // The overflow flag is computed once here. It is read both by the summary draw, to hide its
      // rows, and by the next step, to decide whether the continuation page exists.
      gsoka.IsJiyou = Besshi.IsJiyo_GSOKA(dm_, "GSOKA11"); // 別紙出力判定
      drawClasses.Add(gsoka);

      //事業概況書（２ページ目）
      if (gsoka.IsJiyou)
      {
        // Only added when the summary hides its array rows, so those rows are printed on this
        // continuation page instead.
        drawClasses.Add(new DrawGSOKA2_1("GSOKA3_1", PrintUchiwake.PRINTDATADLL, dm_));
      }

      // 外国人法の5様式対応対応 書き分けチェック項目(GKOGA出力リソースID制御)
      bool bFlg = dm_["KKIHON_T_1_1_20"].I == 0;

      //グループ事業概況書（記入欄・主要株主）
      drawClasses.Add(new DrawGKOGA2((bFlg ? "GKOGA4" : "GKOGA3"), PrintUchiwake.PRINTDATADLL, dm_));

      //グループ事業概況書（連結損益計算書）
      drawClasses.Add(new DrawGCOMP2("GCOMP3", PrintUchiwake.PRINTDATADLL, dm_));

      //関係画像主要な株主セット
      drawClasses.Add(new DrawGKAIG2((bFlg ? "GKAIG4" : "GKAIG3"), PrintUchiwake.PRINTDATADLL, dm_));  //連結法人申告書用大株主データPT追加対応

      // 申請書類種類が前回様式外国と判定された時のみ行う
      if (Gaikyosho.GetGaikyoshoKbn(dm_) == GaikyoShoKbn.会社事業概況書_外国)
      {
        //外国法人事業概況書
        drawClasses.Add(new DrawGGAIK2("GGAIK3", PrintUchiwake.PRINTDATADLL, dm_));
      }

      //参考：法人連結事業概況説明書
      if (dm_["KKIHON_T_1_1_16"].I == 1)
      {
        // The consolidated overview is added only when KKIHON_T_1_1_16 equals 1.
        drawClasses.Add(new DrawGRENKE("GRENK2", PrintUchiwake.PRINTDATADLL, dm_));
      }

      DocumentName = "会社事業概況書"; // DBルート値処理仕様
    }


    #region "内部クラス"

    #region ##総括表(事業概況書)印刷描画クラス(１ページ目記入欄)
    /// <summary>
    /// 公開株会社の場合は説明シートページを追加出力する
    /// </summary>
    private class DrawGSOKA2 : DrawClass
    {
      /// <summary>
      /// When true, every array field on this page is hidden and the 別紙 marker is printed in their
      /// place.
      /// </summary>
      private bool isJiyou;
      public bool IsJiyou{get{return isJiyou;} set {isJiyou = value;} }

      /// <summary>
      /// Loads all GSOKA11 rows sorted by VIEWIDX into DataRows[0], which the 年月 and Zero handlers
      /// index by recno_. A GSOKA1_T_1_1_1 value of 2 renames the document.
      /// </summary>
      public DrawGSOKA2(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        //委譲先のメソッドを登録
        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
        this.onJyokenZero += new JyokenZero(this.Zero);
        //ページのキーワードと同一名のデータテーブル配列を生成し、処理に渡す
        base.DataRows = new DataRow[1][];
        base.DataRows[0] = dm_.T.Tables["GSOKA11"].Select(string.Empty, "VIEWIDX");

        // 外国の場合、帳票名を変更
        if (dm_["GSOKA1_T_1_1_1"].I == 2)
        {
          DocumentName = "総括表";
        }
      }

      /// <summary>
      /// Unnamed fields are handled by their condition key. Named fields are handled by data kind:
      /// array fields go through the overflow and duplicate rules, and other fields through the
      /// check-box switch.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        if (outrec_.FieldName.ToString() == "")
        {
          //IsJiyouが真の場合、非表示
          //名前付きフィールドをもたないが技術的に印字したい場所に
          //この名称未設定フィールドを置いて、操作して
          switch (outrec_.Jyoken.個別判定要素)
          {
            //			単独操作
            case "事業年度":
              // The date is treated as entered when era, year, month and day do not sum to zero.
              // All four at 0 hides the fiscal-year block.
              outrec_.IsPrint = (dm_["X_JIGYONENDOTOera"].I
                + dm_["X_JIGYONENDOTOyy"].I
                + dm_["X_JIGYONENDOTOmm"].I
                + dm_["X_JIGYONENDOTOdd"].I) == 0 ? false : true;
              break;
            case "ハイフン":
              // Joining the three parts tests whether any of them is non-empty. For example, "" +
              // "" + "03" prints the hyphen, and three empty parts hide it.
              outrec_.IsPrint = (
                dm_["GSOKA1_T_2_1_4"].S
                + dm_["GSOKA1_T_2_1_5"].S
                + dm_["GSOKA1_T_2_1_6"].S) != "";
              break;
            case "ハイフン2":
              outrec_.IsPrint = (
                dm_["GSOKA1_T_5_3_1"].S
                + dm_["GSOKA1_T_5_4_1"].S
                + dm_["GSOKA1_T_5_5_1"].S) != "";              
              break;
            case "ハイフン3":
              outrec_.IsPrint = (
                dm_["GSOKA1_T_5_3_2"].S
                + dm_["GSOKA1_T_5_4_2"].S
                + dm_["GSOKA1_T_5_5_2"].S) != "";
              break;
            case "ハイフン4":
              outrec_.IsPrint = (
                dm_["GSOKA1_T_5_3_3"].S
                + dm_["GSOKA1_T_5_4_3"].S
                + dm_["GSOKA1_T_5_5_3"].S) != "";
              break;
            case "年月":
              // Rows move to the continuation page on overflow, so this page hides them. Past the
              // last loaded row the field is hidden. Otherwise it prints when C3 has text or C4 +
              // C5 is nonzero. The direct casts require C3 to hold a string and C4 and C5 to hold
              // ints.
              if (isJiyou)
              {
                outrec_.IsPrint = false;
                break;
              }
              if (recno_ < base.DataRows[0].Length)
              {
                string c3 = (string)DataRows[0][recno_]["C3"];
                int c4 = (int)DataRows[0][recno_]["C4"];
                int c5 = (int)DataRows[0][recno_]["C5"];
                outrec_.IsPrint = (c3 != "" || c4 + c5 != 0);
              }
              else
              {
                outrec_.IsPrint = false;
              }
              break;
            // The 別紙 marker is exactly the reverse of the row visibility above.
            case "別紙":
              outrec_.IsPrint = isJiyou;
              break;
          }
        }
        else
        {
          //マスタ上のフィールド名に合致するものを操作する
          //DataKindで値種判定
          if (outrec_.FieldName._データ種類 == DataKind.配列)
          {
            // On overflow every array column on this page is hidden, whatever its record number.
            if (isJiyou)
            {
              outrec_.IsPrint = false;
              return;
            }
            else
            {
              //別紙重複出力の防止
              if ((recno_ == 0) && (outrec_.FieldName.Column == "C2"))
              {
                outrec_.IsPrint = false;
                return;
              }
            }
          }
          else
          {
            //１ページ目のみの項目チェック
            switch (outrec_.FieldName.ToString())
            {
              // The same field drives two check boxes. The box keyed 外国 is ticked when the value
              // is 0, and the other box when it is 1. For example, a value of 1 ticks only the
              // main box. A value of 2, which the constructor treats as the rename case, ticks
              // neither box.
              case "GSOKA1_T_1_1_1":
                //DB移行しているので値を確かめる
                if (outrec_.Jyoken.個別判定要素 == "外国")
                {
                  outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I == 0) ? "✓" : "";
                  break;
                }
                outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I == 1) ? "✓" : "";
                break;
            }
          }
        }
      }

      //値がゼロの場合は次の表に数値を持たせない
      //outrec_.FieldNameが要素二つなどの2重配列でも対応可能
      private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
      {
        // Returns true only for the listed fields and only when their paired value is nonzero or
        // present. Every other field returns false.
        switch (fieldname_.ToString())
        {
          case "GSOKA1_T_7_3_1":	//(7).３頁記入欄(1)棚卸資産
          case "GSOKA1_T_7_3_2":	//(7).３頁記入欄(2)固定資産
          case "GSOKA1_T_7_3_3":	//(7).３頁記入欄(3)有形固定資産
          case "GSOKA1_T_7_3_4":	//(7).３頁記入欄(4)有形固定資産の減価償却額
          case "GSOKA1_T_7_3_5":	//(7).３頁記入欄(5)無形固定資産
          case "GSOKA1_T_7_3_7":	//(7).３頁記入欄(7)繰延資産
            // Builds the key from GSOKA1_T_7_2_ plus this field's 要素３. A nonzero C value returns
            // true, and zero returns false.
            return dm_["GSOKA1_T_7_2_" + fieldname_.要素３].C == 0 ? false : true;
          case "GSOKA1_T_9_1_3":	//(9).３頁記入欄(1)資産運用残高
          case "GSOKA1_T_9_2_3":	//(9).３頁記入欄(2)負債調達残高
          case "GSOKA1_T_9_3_3":	//(9).３頁記入欄(3)資金運用利率額
          case "GSOKA1_T_9_4_3":	//(9).３頁記入欄(4)資金調達利率額
          case "GSOKA1_T_9_5_3":	//(9).３頁記入欄(5)受取利息率
          case "GSOKA1_T_9_6_3":	//(9).３頁記入欄(6)支払利息率
          case "GSOKA1_T_9_7_3":	//(9).３頁記入欄(7)予約金利スワップ等取引利率額
            // Builds the key from GSOKA1_T_9_ plus this field's 要素２ plus _2. The result depends on
            // whether that C value is nonzero.
            return dm_["GSOKA1_T_9_" + fieldname_.要素２ + "_2"].C == 0 ? false : true;
          case "GSOKA1_D_1_C6":
            // Returns true when the same row's C1 is not empty. recno_ must be within DataRows[0],
            // because there is no bounds check.
            return DataRows[0][recno_]["C1"].ToString() != string.Empty;
          default:
            return false;
        }
      }
    }
    #endregion

    #region ##事業概況書・２ページ目記入欄印刷描画クラス
    /// <summary>
    /// Continuation page for summary rows. It is added only when the summary overflows, and its
    /// page count comes from the Besshi helpers.
    /// </summary>
    private class DrawGSOKA2_1 : DrawClass
    {
      //行数は動的に決まる
      private int RecordCount;

      /// <summary>
      /// RecordCount and MaxPageNo both come from the Besshi helpers for GSOKA11, not from the
      /// loaded row array. RecordCount bounds the 年月 check below.
      /// </summary>
      public DrawGSOKA2_1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        //委譲先のメソッドを登録
        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
        this.onJyokenZero += new JyokenZero(this.Zero);
        //ページ数を得て出力データ生成に渡され使用される
        string id = "GSOKA11";
        //ページのキーワードと同一名のデータテーブル配列を生成し、処理に渡す
        base.DataRows = new DataRow[1][];
        base.DataRows[0] = dm_.T.Tables[id].Select(string.Empty, "VIEWIDX");
        //出力ページ数を得る
        RecordCount = Besshi.GetRecordCount_GSOKA(dm_, id);
        base.MaxPageNo = Besshi.GetJiyoMaxPage_GSOKA(dm_, id);

        // 外国の場合、帳票名を変更
        if (dm_["GSOKA1_T_1_1_1"].I == 2)
        {
          DocumentName = "主要役員（内国法人）";
        }
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        if (outrec_.FieldName.ToString() == "")
        {
          //名前付きフィールドをもたないが技術的に印字したい場所に
          //この名称未設定フィールドを置いて、操作して
          switch (outrec_.Jyoken.個別判定要素)
          {
            //単独操作
            case "事業年度":
              outrec_.IsPrint = (dm_["X_JIGYONENDOTOera"].I
                  + dm_["X_JIGYONENDOTOyy"].I
                  + dm_["X_JIGYONENDOTOmm"].I
                  + dm_["X_JIGYONENDOTOdd"].I) == 0 ? false : true;
              break;
            case "年月":
              // Bounded by RecordCount rather than the row array length, so RecordCount must not
              // exceed the number of loaded rows.
              if (recno_ < RecordCount)
              {
                string c3 = (string)DataRows[0][recno_]["C3"];
                int c4 = (int)DataRows[0][recno_]["C4"];
                int c5 = (int)DataRows[0][recno_]["C5"];
                outrec_.IsPrint = (c3 != "" || c4 + c5 != 0);
              }
              else
              {
                outrec_.IsPrint = false;
              }
              break;
          }
        }
        else
        {
          //マスタ上のフィールド名に合致するものを操作する
          switch (outrec_.FieldName.ToString())
          {
            // On page 1 the C2 value of record 0 is hidden, which matches the suppression on the
            // summary page. On later pages IsPrint is left unchanged.
            case "GSOKA1_D_1_C2":
              if (CurPageNo == 1)
              {
                //１ページ目の先頭行は出力しない
                outrec_.IsPrint = (recno_ == 0) ? false : true;
              }
              break;

              #region 外国の場合、帳票名を変更 
            // Same two-box rule as on the summary page. The 外国 box is ticked on 0, the other box
            // on 1, and any other value ticks neither.
            case "GSOKA1_T_1_1_1":
              //DB移行しているので値を確かめる
              if (outrec_.Jyoken.個別判定要素 == "外国")
              {
                outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I == 0) ? "✓" : "";
                break;
              }
              outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I == 1) ? "✓" : "";
              break;
              #endregion
          }
        }
      }

      //値がゼロの場合は次の表に数値を持たせない
      //outrec_.FieldNameが要素二つなどの2重配列でも対応可能
      private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
      {
        // Only GSOKA1_D_1_C6 can return true here, when the row's C1 has text. All other fields
        // return false.
        string s = fieldname_.ToString();
        switch (s)
        {
          case "GSOKA1_D_1_C6":
            return DataRows[0][recno_]["C1"].ToString() != string.Empty;
          default:
            return false;
        }
      }
    }
    #endregion


    #region ##事業概況書・２-２　大株主欄
    private class DrawGKOGA2 : DrawClass
    {
      /// <summary>
      /// Number of detail rows per page. It is used only in the page-count calculation.
      /// </summary>
      private readonly int _meisaiRow;
      //行数は動的に決まる
      private int RecordCount;

      public DrawGKOGA2(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        _meisaiRow = 7;//６行から７行目にレイアウト変更

        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);

        string id = "GKOGAI1";
        base.DataRows = new DataRow[1][];
        base.DataRows[0] = dm_.T.Tables[id].Select(string.Empty, "VIEWIDX");
        // The page count rounds up over seven rows per page. For example, 15 records give (15 + 6)
        // / 7 = 3 pages, and 0 records still give 1 page.
        RecordCount = PrintUtility.RecordCount(dm_.T.Tables[id]);

        //行数分の最大ページ数を算定
        base.MaxPageNo = (RecordCount > 0) ? (RecordCount + (_meisaiRow - 1)) / _meisaiRow : 1;
      }

      /// <summary>
      /// Only the unnamed fiscal-year field is adjusted. Named fields print unchanged.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        if (outrec_.FieldName.ToString() == "")
        {
          switch (outrec_.Jyoken.個別判定要素)
          {
            case "事業年度":
              outrec_.IsPrint = (dm_["X_JIGYONENDOTOera"].I
                  + dm_["X_JIGYONENDOTOyy"].I
                  + dm_["X_JIGYONENDOTOmm"].I
                  + dm_["X_JIGYONENDOTOdd"].I) == 0 ? false : true;
              break;
          }
        }
      }
    }
    #endregion

    #region ## グループ事業概況書（連結損益計算書）印刷描画クラス
    /// <summary>
    /// グループ事業概況説明書単葉の（連結損益計算書）印刷定義クラスを継承
    /// </summary>
    private class DrawGCOMP2 : DrawClass
    {
      public DrawGCOMP2(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
      }

      /// <summary>
      /// Unnamed fields are handled by condition key and named fields by the check-box list. No
      /// field falls under both.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        if (outrec_.FieldName.ToString() == "")
        {
          // 名前付きフィールドをもたないが技術的に印字したい場所に
          // この名称未設定フィールドを置いて、操作して
          switch (outrec_.Jyoken.個別判定要素)
          {
            case "事業年度":
              outrec_.IsPrint = (dm_["X_JIGYONENDOTOera"].I
                  + dm_["X_JIGYONENDOTOyy"].I
                  + dm_["X_JIGYONENDOTOmm"].I
                  + dm_["X_JIGYONENDOTOdd"].I) == 0 ? false : true;
              break;
            case "ハイフン":
              outrec_.IsPrint = (
                dm_["GCOMPU_T_2_1_4"].S
                + dm_["GCOMPU_T_2_1_5"].S
                + dm_["GCOMPU_T_2_1_6"].S) != "";
              break;
            case "年月1":
            case "年月2":
            case "年月3":
            case "年月4":
              // Trimming removes 年 and 月 from both ends and leaves the digit. For example, "年月3"
              // becomes "3". The row then prints when GCOMPU_T_4_4_3 has text or GCOMPU_T_4_5_3
              // plus GCOMPU_T_4_6_3 is nonzero.
              var dataIndex = outrec_.Jyoken.個別判定要素.Trim('年', '月');
              outrec_.IsPrint = 
                dm_["GCOMPU_T_4_4_" + dataIndex].S != "" ||
                dm_["GCOMPU_T_4_5_" + dataIndex].I + dm_["GCOMPU_T_4_6_" + dataIndex].I != 0;
              break;
          }
        }
        else
        {
          // マスタ上のフィールド名に合致するものを操作する
          switch (outrec_.FieldName.ToString())
          {
            case "GCOMPU_T_6_1_1":
            case "GCOMPU_T_6_1_2":
            case "GCOMPU_T_6_1_3":
            case "GCOMPU_T_6_2_1":
            case "GCOMPU_T_6_2_2":
            case "GCOMPU_T_6_2_3":
            case "GCOMPU_T_6_3_1":
            case "GCOMPU_T_6_3_2":
            case "GCOMPU_T_6_3_3":
              // The tick text is always set, and visibility alone decides whether it appears: it
              // prints only when the stored value is 1.
              outrec_.Text[0] = "✓";
              outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I == 1;
              break;
          }
        }
      }
    }
    #endregion

    #region ## グループ事業概況書・主要な株主等印刷描画クラス
    /// <summary>
    /// グループ事業概況説明書単葉の（主要な株主等）印刷定義クラスを継承
    /// </summary>
    private class DrawGKAIG2 : DrawClass
    {
      public DrawGKAIG2(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        //委譲先のメソッドを登録
        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
      }

      /// <summary>
      /// Switches on the condition key only, so the rule applies to named and unnamed fields alike.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        //			個別設定判定要素から判別し操作を加える
        switch (outrec_.Jyoken.個別判定要素)
        {
          case "事業年度":
            outrec_.IsPrint = (dm_["X_JIGYONENDOTOera"].I
                + dm_["X_JIGYONENDOTOyy"].I
                + dm_["X_JIGYONENDOTOmm"].I
                + dm_["X_JIGYONENDOTOdd"].I) == 0 ? false : true;
            break;
          case "ハイフン":
            outrec_.IsPrint = (
                dm_["GKAIGA_T_1_1_4"].S +
                dm_["GKAIGA_T_1_1_5"].S +
                dm_["GKAIGA_T_1_1_6"].S) != "";
            break;
        }
      }
    }
    #endregion

    #region ## 外国法人事業概況書印刷描画クラス
    /// <summary>
    /// 外国法人事業概況書（印刷定義）を継承　
    /// </summary>
    private class DrawGGAIK2 : DrawClass
    {
      public DrawGGAIK2(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        //委譲先のメソッドを登録
        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
      }

      /// <summary>
      /// The date and hyphen cases return early, so the field-name switch below never runs for
      /// those records.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        switch (outrec_.Jyoken.個別判定要素)
        {
          //	単独操作
          case "事業年度":
            outrec_.IsPrint = (dm_["X_JIGYONENDOTOera"].I
              + dm_["X_JIGYONENDOTOyy"].I
              + dm_["X_JIGYONENDOTOmm"].I
              + dm_["X_JIGYONENDOTOdd"].I) == 0 ? false : true;
            return;
          case "ハイフン":
            // 要素１ picks the block the hyphen belongs to. For example, a value of "2" tests
            // GGAIKO_T_2_1_5, GGAIKO_T_2_1_6 and GGAIKO_T_2_1_7.
            string pages = outrec_.FieldName.要素１;
            outrec_.IsPrint = (
                dm_["GGAIKO_T_" + pages + "_1_5"].S +
                dm_["GGAIKO_T_" + pages + "_1_6"].S +
                dm_["GGAIKO_T_" + pages + "_1_7"].S) != "";
            return;
        }

        //マスタ上のフィールド名に合致するものを操作する
        switch (outrec_.FieldName.ToString())
        {
          //　郵便番号キャリー
          case "GGAIKO_T_1_1_4":
          // The two postcode parts are merged into one text element. For example, { "123", "4567"
          // } becomes { "1234567" }. A single-element array is left as is.
          case "GGAIKO_T_2_1_4":
          case "GGAIKO_T_3_1_1":
            if (outrec_.Text.Length > 1)
            {
              outrec_.Text = new string[] { outrec_.Text[0] + outrec_.Text[1] };
            }
            break;
          //　出資者の状況
          case "GGAIKO_T_7_4_1":
          // Each of these fields prints a tick only when its stored value is 1.
          case "GGAIKO_T_7_4_2":
          case "GGAIKO_T_7_4_3":
          case "GGAIKO_T_9_1_1":
          case "GGAIKO_T_10_1_1":
            outrec_.Text[0] = "✓";
            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I == 1;
            break;
        }
      }
    }
    #endregion

    #region ## 法人連結事業概況説明書印刷描画クラス
    /// <summary>
    /// 法人連結事業概況説明書 (法人連結事業概況説明書（連結決算法人用）)
    /// </summary>
    private class DrawGRENKE : DrawClass
    {
      public DrawGRENKE(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        //委譲先のメソッドを登録
        this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
      }

      /// <summary>
      /// Only the fiscal-year and hyphen conditions are handled. All other records print unchanged.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        switch (outrec_.Jyoken.個別判定要素)
        {
          //	単独操作
          case "事業年度":
            outrec_.IsPrint = (dm_["X_JIGYONENDOTOera"].I
                + dm_["X_JIGYONENDOTOyy"].I
                + dm_["X_JIGYONENDOTOmm"].I
                + dm_["X_JIGYONENDOTOdd"].I) == 0 ? false : true;
            break;
          case "ハイフン":
            outrec_.IsPrint = (
              dm_["GRENKE_T_1_1_5"].S +
              dm_["GRENKE_T_1_1_6"].S +
              dm_["GRENKE_T_1_1_7"].S) != "";
            break;
        }
      }
    }
    #endregion


    #endregion
  }
  #endregion


  #region "法人税・事業概況書・ファイル内説明書（出力項目明細リスト印刷定義）"*********************
  /// <summary>
  /// 出力項目明細リスト印刷定義 印刷操作メインクラス
  /// </summary>
  internal class PrintDATLST : PrintClass
  {
    public DataSet datasetManager;

    /// <summary>
    /// The single draw class is always at index 0, which is why the cast and TargetFlags assignment
    /// there address it.
    /// </summary>
    public PrintDATLST(string id_, DataSet ds_) : base(id_, ds_)
    {
      drawClasses.Add(new DrawDATLST(id_, PrintUchiwake.PRINTDATADLL, ds_));
      ((DrawClass)drawClasses[0]).TargetFlags = 1;
    }


    #region "内部クラス"
    /// <summary>
    /// 印刷描画クラス　ディスク構成表
    /// </summary>
    private class DrawDATLST : DrawClass
    {
      /// <summary>
      /// The table named by id_ supplies the rows, at 30 per page, rounded up. For example, 61 rows
      /// give (61 + 29) / 30 = 3 pages. With zero rows MaxPageNo keeps the base value.
      /// </summary>
      public DrawDATLST(string id_, string printdll_, DataSet ds_) : base(id_, printdll_, ds_)
      {
        int MeisaiRowPerPage = 30; //１ページあたりの明細行数
        int RecordCount = ds_.Tables[id_].Rows.Count;
        if (RecordCount > 0)
        {
          base.MaxPageNo = (RecordCount + (MeisaiRowPerPage - 1)) / MeisaiRowPerPage;
        }
        //ページのキーワードと同一名のデータテーブルを生成し、処理に渡す
        base.DataRows = new DataRow[1][];
        // Select() with no filter returns every row of the table.
        base.DataRows[0] = ds_.Tables[id_].Select();
        //ページ数を得て出力データ生成に置いて処理される
        this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
      }

      //	個別条件判定コールバック（実装は一任）
      private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        //個別操作
        switch (outrec_.FieldName.ToString())
        {
          //マスタ上のフィールド名に合致するものを操作する
          case "DATLST_Folder":
            // The folder path is shortened, then its Shift_JIS byte length chooses the stretch.
            // Under 300 bytes gives 1.20, 300 to 399 gives 1.0, and 400 or more gives 0.85.
            outrec_.Text[0] = Utility.GetEllipsisString(ConfigManager.GetInstance().Setting.SelectDirectory, 100);
            int Bytes = Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]);
            if (Bytes < 300) { outrec_.Stretch = 1.20F; }
            else if (Bytes < 400) { outrec_.Stretch = 1.0F; }
            else { outrec_.Stretch = 0.85F; }
            break;
        }
      }

      //このメソッドがtrueを返すと、ヘッダ描画を実行する
      protected override bool DrawHeader(ref OutRecClass outrec_)
      {
        // Returning false turns off header drawing for every page of this list.
        return false;
      }

      //このメソッドがtrueを返すと、フッタ描画を実行する
      protected override bool DrawFooter(ref OutRecClass outrec_)
      {
        //ページー設定
        outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
        // Writes the centered page footer. For example, the second of three pages shows "2/3".
        outrec_.Text[0] = string.Format("{0}/{1}", base.CurPageNo, base.MaxPageNo);
        return true;
      }

    }
    #endregion
  }
  #endregion

  #region "法人税・事業概況書・ファイル内説明書（出力ログリスト印刷定義）"************************
  /// <summary>
  /// 出力ログリスト印刷定義 印刷操作メインクラス
  /// </summary>
  internal class PrintLOGLST : PrintClass
  {
    public DataSet datasetManager;

    public PrintLOGLST(string id_, DataSet ds_) : base(id_, ds_)
    {
      // The single draw class is always at index 0, so the cast and TargetFlags assignment there
      // address it.
      drawClasses.Add(new DrawLOGLST(id_, PrintUchiwake.PRINTDATADLL, ds_));
      ((DrawClass)drawClasses[0]).TargetFlags = 1;
    }


    #region "内部クラス"
    /// <summary>
    /// 印刷描画クラス　ディスク構成表
    /// </summary>
    private class DrawLOGLST : DrawClass
    {

      public DrawLOGLST(string id_, string printdll_, DataSet ds_) : base(id_, printdll_, ds_)
      {
        // Twenty rows per page, rounded up. For example, 45 rows give (45 + 19) / 20 = 3 pages.
        // With zero rows MaxPageNo keeps the base value.
        int MeisaiRowPerPage = 20; //１ページあたりの明細行数
        int RecordCount = ds_.Tables[id_].Rows.Count;
        if (RecordCount > 0)
        {
          base.MaxPageNo = (RecordCount + (MeisaiRowPerPage - 1)) / MeisaiRowPerPage;
        }
        //ページのキーワードと同一名のデータテーブルを生成し、処理に渡す
        base.DataRows = new DataRow[1][];
        base.DataRows[0] = ds_.Tables[id_].Select();
        //ページ数を得て出力データ生成に置いて処理される
        this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
      }

      //	個別条件判定コールバック（実装は一任）
      private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        //個別操作
        switch (outrec_.FieldName.ToString())
        {
          case "LOGLST_INDEX":
            // The displayed index is one-based. For example, recno_ 0 prints "1".
            outrec_.Text[0] = (recno_ + 1).ToString();
            break;
        }
      }

      //このメソッドがtrueを返すと、ヘッダ描画を実行する
      protected override bool DrawHeader(ref OutRecClass outrec_)
      {
        return false;
      }

      //このメソッドがtrueを返すと、フッタ描画を実行する
      protected override bool DrawFooter(ref OutRecClass outrec_)
      {
        //ページー設定
        outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
        // The footer shows the current page over the total, centered, in the same way as the item
        // list.
        outrec_.Text[0] = string.Format("{0}/{1}", base.CurPageNo, base.MaxPageNo);
        return true;
      }

    }
    #endregion
  }
  #endregion
}
