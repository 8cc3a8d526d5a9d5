using UnityEngine;

namespace C89
{
	public abstract class ViewPresenterMono<T, V> : MonoBehaviour where T : ViewPresenterMono<T, V> where V : View
	{
		public static T Instance;
		public V ViewComponent;

		/// <summary>
		/// Sets the typed static Instance (one per subclass, since T differs) and binds the view.
		/// The view must already be on the object, or GetComponent gives null and InitPanel throws.
		/// </summary>
		protected void Awake()
		{
			Instance = (T) this;
			InitPanel();
		}

		protected virtual void InitPanel()
		{
			ViewComponent = GetComponent<V>();
			// From here on, every OnEvent call on the view runs the subclass's Execute.
			ViewComponent.OnEvent = Execute;
		}

		public virtual void ShowPanel()
		{
			ViewComponent.gameObject.SetActive(true);
		}

		public virtual void HidePanel()
		{
			ViewComponent.gameObject.SetActive(false);
		}

		protected abstract void Execute(ViewEvent ve, object o);
	}
}
