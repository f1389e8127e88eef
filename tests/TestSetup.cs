using Xunit;

// The forms share static state (the host's Data, the plug-ins' settings), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
