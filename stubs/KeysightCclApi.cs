// Stand-in for the instrument's assembly Keysight.Ccl.Api (SCPI status numbers, SCPI names and the
// SCPI parser types): only the types and members that src/ uses.
using System;

namespace Keysight.Ccl.Api
{
    /// <summary>
    /// SCPI status (error) numbers; 0 is "no number".
    /// </summary>
    public enum ScpiStatusNumber
    {
        ExecutionError = -200
    }
}

namespace Keysight.Ccl.Api.UI
{
    /// <summary>
    /// The SCPI mnemonic of an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class ScpiNameAttribute : Attribute
    {
        public ScpiNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class ListValue
    {
    }
}

namespace Keysight.Ccl.Api.UI.Scpi
{
    public class ScpiTree
    {
    }

    public class ScpiParser
    {
    }

    public class ScpiStatusSystem
    {
    }

    public class ScpiStreamFilter
    {
    }

    /// <summary>
    /// Completion event of a SCPI overlapped command.
    /// </summary>
    public class OverlappedOperationEvent
    {
    }
}

namespace Keysight.Ccl.Api.UI.Scpi.IO
{
    public enum Usb488Speed
    {
    }
}
