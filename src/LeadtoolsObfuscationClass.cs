/*
 * Declares an empty internal class, tagged with a System.Reflection attribute setting Exclude.
 */
namespace Leadtools.MediaFoundation
{
    using System.Reflection;

    [Obfuscation(Exclude = true)]
    class LeadtoolsObfuscationClass { public LeadtoolsObfuscationClass() { } }
}
