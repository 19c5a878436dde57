using Xunit;

// The WinForms tests show modal dialogs, which must not overlap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
