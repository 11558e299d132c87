// Namespaces that the converted files import but take no type from; declared so that their using
// directives resolve.
namespace GALRARIX.CollectionsM { }
namespace GALRARIX.Common.Utils { }
namespace GALRARIX.DBM { }
namespace GALRARIX.Generic { }
namespace GALRARIX.Jobs { }
namespace GALRARIX.UI { }
namespace MyNamespace { }
namespace Shared_Components_UI_Library { }
namespace Shared_Components_UI_Library.My { }
