/*
 * Two-value enum tagging an object as unknown or an audio renderer.
 */
namespace Leadtools.MediaFoundation
{
    internal enum ObjType
    {
        Unknown = 0,
        AudioRenderer = 1
    }
}
