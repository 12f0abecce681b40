using Xunit;

// The form keeps its state in static fields and its settings in one file beside the program, so
// the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
