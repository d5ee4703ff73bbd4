// Stand-in for the Tekla Structures Open API (not Tekla's code): the namespaces the project imports.
// Types are added to them in the files beside this one.
namespace Tekla.Structures { }
namespace Tekla.Structures.Model { }
namespace Tekla.Structures.Model.UI { }
namespace Tekla.Structures.Model.Operations { }
namespace Tekla.Structures.ModelInternal { }
namespace Tekla.Structures.Geometry3d { }
namespace Tekla.Structures.Solid { }
namespace Tekla.Structures.Drawing { }
namespace Tekla.Structures.Drawing.UI { }
namespace Tekla.Structures.Dialog { }
namespace Tekla.Structures.Dialog.UIControls { }
namespace Tekla.Structures.Dialog.DataTypes { }
namespace Tekla.Structures.Datatype { }
namespace Tekla.Structures.Catalogs { }
namespace Tekla.Structures.Filtering { }
namespace Tekla.Structures.Filtering.Categories { }
namespace Tekla.Structures.Plugins { }

// An assembly shows a namespace to its users only when a type lies in it.
namespace Tekla.Structures.ModelInternal { public static partial class NamespaceMarker { } }
namespace Tekla.Structures.Plugins { public static partial class NamespaceMarker { } }
namespace Tekla.Structures.Drawing.UI { public static partial class NamespaceMarker { } }
namespace Tekla.Structures.Dialog { public static partial class NamespaceMarker { } }
namespace Tekla.Structures.Dialog.DataTypes { public static partial class NamespaceMarker { } }
namespace Tekla.Structures.Datatype { public static partial class NamespaceMarker { } }
