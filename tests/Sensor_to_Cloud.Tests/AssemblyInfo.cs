using Xunit;

// The program keeps its state in statics (Cache, CommUtils, MySerialPort.SP), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
