// Namespaces that description files import and that hold no type of their own here.

namespace Infragistics.Portable.Runtime.CommandTargets
{
}

namespace Infragistics.Web.ClientSerialization
{
}

namespace Infragistics.Description.DataVisualization
{
}
