// Stand-in for DOTween (DG.Tweening): twelve scripts import the namespace and call nothing in it. A namespace
// reaches another assembly only through a type, so it holds one that nothing uses.
namespace DG.Tweening { internal static class Imported { } }
