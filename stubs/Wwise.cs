// Stand-in for the Wwise sound engine: posting an event prints its name.
namespace AK.Wwise
{
    public class Event
    {
        public string Name;

        public void Post() => Console.WriteLine($"sound: {Name}");
    }
}
