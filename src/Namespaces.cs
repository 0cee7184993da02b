// Namespaces that the forms name in their using lines and take nothing from.
namespace CommonData { }
namespace SOCIETY_KMS2627_PROC.Connection { }
namespace SOCIETY.BLL { }
namespace ByProductRawMaterialReport { }
namespace Utility { }
namespace CrystaLReportViewer { }
namespace Fentavio.DataEntry.SocietyApplication.Class { }
namespace Fentavio.DataEntry.SocietyApplication.Reports { }
namespace SocietyApplication.Society { }
namespace SocietyApplication.Lib { }
