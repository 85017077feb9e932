using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Xunit;

// The calculators' list in CalculateMain is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
