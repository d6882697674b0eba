/*
 * Declares an empty profile interface and an empty class implementing it.
 */
namespace BRITETO.ProvideBase
{
    public interface IProfile
    {
    }

    public class BaseProfile : IProfile
    {
    }
}
