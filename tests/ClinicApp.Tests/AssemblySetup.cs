using Xunit;

// Forms, System_Varibles and TransDB.Instance are shared static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
