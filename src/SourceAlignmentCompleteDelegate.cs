/*
 * Declares a source-alignment completion callback and a parameterless static-reset callback.
 */
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    public delegate void SourceAlignmentCompleteDelegate(object sender, bool succeeded, bool cancelled, Dictionary<string, object> parameters, string errors);
    public delegate void StaticResetDelegate();
}
