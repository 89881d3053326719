// Stand-in for the AdmobAdLib ad plug-in: src/SaveManager.cs names the namespace in a using line
// and calls nothing in it, so it is left empty.
namespace AdmobAdLib
{
}
