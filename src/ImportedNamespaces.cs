// Namespaces that first-commit files import (using directives) while nothing they use lives there.
namespace ModuleCore { }
namespace SolreTec.Bots { }
namespace SolreTec.Common.Navigation { }
namespace SolreTec.Common.Translation { }
namespace org.ElvoMex.Core.Math { }
namespace org.ElvoMex.Core.Tools { }
namespace Core.Attributes { }
namespace GalriVia.Core { }
namespace SolreTec.Common.EffectsSystem { }
