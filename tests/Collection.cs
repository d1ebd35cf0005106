using Xunit;

// The program keeps its project and master in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
