// Stand-in for namespaces of Tekla Structures' Open API that the plug-in imports and takes nothing from; compiled
// into the plug-in, since a namespace without types does not reach another assembly.
namespace Tekla.Structures.ModelInternal
{
}

namespace Tekla.Structures.Dialog.UIControls
{
}
