// Namespaces that FrmFactorPay.Designer.cs imports and takes nothing from: they only have to exist.
namespace BusinessLayer.Base
{
}

namespace BusinessLayer.Classes
{
}

namespace BusinessLayer.Facade
{
}

namespace BusinessLayer.Form
{
}

namespace Accountancey.Customer_Code
{
}

namespace Accountancey.Class
{
}

// FrmPayment.cs imports it and takes nothing from it.
namespace Accountancey.Management
{
}
