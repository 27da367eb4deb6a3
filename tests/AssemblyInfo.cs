using Xunit;

// The add-in keeps its state in statics and in the AppDomain's data, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
