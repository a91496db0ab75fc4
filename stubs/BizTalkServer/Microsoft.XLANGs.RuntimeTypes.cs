// Stand-in for BizTalk Server's Microsoft.XLANGs.RuntimeTypes: an orchestration's tracking events
// and their locations.
namespace Microsoft.XLANGs.RuntimeTypes
{
    public enum Operation { CtorBegin, CtorEnd }

    public sealed class Location
    {
        public Location(int index, string shapeId, int count, bool isBegin)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    public sealed class EventData
    {
        public EventData(Operation operation)
        {
            Operation = operation;
        }

        public Operation Operation { get; private set; }
    }
}
