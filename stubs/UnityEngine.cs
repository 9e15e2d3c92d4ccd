// Stand-in for the Unity engine: only the members the shop calls. Nothing is drawn.
namespace UnityEngine {

	public class MonoBehaviour {
	}

	public class GameObject {
		public bool activeSelf;

		public void SetActive(bool value){
			activeSelf = value;
		}
	}

	public static class Application {
		public static int loadedLevel;
	}
}
