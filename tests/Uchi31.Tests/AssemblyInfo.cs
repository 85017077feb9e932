using Xunit;

// CalculateMain keeps its calculators in a static list that every new CalculateMain adds to, so tests that make data
// must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
