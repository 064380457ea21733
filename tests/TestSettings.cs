using Xunit;

// The stand-in platform, like an Android app, has one process-wide state (screen reader, main looper,
// device settings), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
