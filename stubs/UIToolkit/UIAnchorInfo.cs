// Stand-in for UIToolkit's UIAnchorInfo: the project's IPositionable only names the type, and
// nothing reads or sets its contents, so it has no members.
public struct UIAnchorInfo
{
}
