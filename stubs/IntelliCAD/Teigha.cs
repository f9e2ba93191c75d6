// Stand-in for the CAD host's managed API (Teigha namespaces of the IntelliCAD host), not the host
// itself: only the members the NorraVex plug-in names.
using System;

namespace Teigha.Runtime
{
    /// <summary>
    /// Implemented by a plug-in's entry class; the host calls Initialize when it loads the
    /// assembly and Terminate when it unloads it.
    /// </summary>
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    /// <summary>
    /// Marks a method the host exposes to LISP under GlobalName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class LispFunctionAttribute : Attribute
    {
        public LispFunctionAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        /// <summary>The name LISP calls the function by.</summary>
        public string GlobalName { get; }
    }
}

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// The argument list the host passes to a LISP function; the plug-in reads none of it.
    /// </summary>
    public class ResultBuffer
    {
    }
}

namespace Teigha.Geometry
{
    // The plug-in only imports this namespace; a namespace exists in an assembly only through a type.
    internal static class NamespaceAnchor
    {
    }
}
