using Xunit;

// The programs keep static state (settings, mediators, the install root), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
