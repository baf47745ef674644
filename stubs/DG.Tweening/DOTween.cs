// Stand-in for the DOTween library's namespace: seven scripts import DG.Tweening and call nothing from it.
namespace DG.Tweening
{
	public static class DOTween { }
}
