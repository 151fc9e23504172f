// Stand-in for the Flash-clip player plug-in (pumpkin.*) used by the game: the namespace
// pumpkin.utils, which optionsContainer.cs and shopContainer.cs import but use nothing from.
namespace pumpkin.utils
{
	// A namespace exists only when it holds a type, so this empty one lets `using pumpkin.utils;` resolve.
	internal static class NamespaceAnchor { }
}
