namespace Stub { }
