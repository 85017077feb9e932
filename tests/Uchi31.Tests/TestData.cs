using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// New data as the program makes it: the schema file, joined to its calculation by the main window.
    /// </summary>
    internal static class TestData
    {
        static TestData()
        {
            MessageManager.AutoAnswer = code => "OK";
        }

        public static FormMain NewMain()
        {
            return new FormMain(new DataManager(Program.SchemaFile));
        }

        public static DataManager NewData()
        {
            return NewMain().D;
        }
    }
}
