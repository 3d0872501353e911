// Stand-in for the LWF animation runtime's types that the game names (namespace LWF): Movie and
// Button, the arguments of an LWF event handler. No LWF data is played here.
namespace LWF
{
    public class Movie
    {
    }

    public class Button
    {
    }
}
