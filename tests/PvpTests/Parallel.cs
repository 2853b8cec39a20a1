// The game keeps its state in singletons and one engine loop: its tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
