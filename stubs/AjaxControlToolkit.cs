// Stand-in for the AjaxControlToolkit library, which no registry serves for this build: the
// dashboard imports its namespace and uses nothing from it.
namespace AjaxControlToolkit
{
}
