// Stand-in for ComponentOne's C1.Framework, C1.Util.Win, C1.Win.C1FlexGrid.Editors and C1.Win.C1Input.Util:
// the project's files name these namespaces in using directives but call nothing in them. A namespace
// only exists in a built library when it holds a type, so each holds an empty internal one.
namespace C1.Framework { internal static class Namespace { } }
namespace C1.Util.Win { internal static class Namespace { } }
namespace C1.Win.C1FlexGrid.Editors { internal static class Namespace { } }
namespace C1.Win.C1Input.Util { internal static class Namespace { } }
