// Stand-in for the Lambda2 framework: the attribute of one field or cell.
namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 項目の属性。同じ状態を指す二つの名前は同じ値にする。
    /// </summary>
    public enum FieldAttribute
    {
        Input = 0,
        Display = 1,
        表示 = Display,
        DISABLED = 2,
        非表示 = DISABLED,
        Calculate = 3,
        Calculation = Calculate,
        Writed = 4,
    }
}
