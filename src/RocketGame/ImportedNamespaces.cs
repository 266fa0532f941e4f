// Namespaces that the views import (using directives) while nothing they use lives there.
namespace Core.Attributes { }
namespace GalriVia.Core { }
namespace SolreTec.Common.EffectsSystem { }
