/*
 * Base view component with one callback through which its presenter receives events and an
 * optional value.
 */
using System;
using UnityEngine;

namespace C89
{
	public class View : MonoBehaviour
	{
		public Action<ViewEvent, object> OnEvent;
	}
}
