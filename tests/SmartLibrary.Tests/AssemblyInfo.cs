using Xunit;

// The code under test keeps its state in statics (paths, firmware tables, the Forms app), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
