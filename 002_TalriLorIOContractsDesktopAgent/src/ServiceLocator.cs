/*
 * Static gateway that forwards every resolve call to one shared container adapter. SetContainer
 * must run first; until then each resolve call meets a null adapter.
 */
using System;
using System.Collections.Generic;

namespace TalriLor.IO.Contracts.DesktopAgent
{
	public static class ServiceLocator
	{
		/// <summary>
		/// A later SetContainer call replaces this for every caller.
		/// </summary>
		private static IContainerAdapter containerAdapter;

		public static void SetContainer(IContainerAdapter containerAdapter)
		{
			ServiceLocator.containerAdapter = containerAdapter;
		}

		/// <summary>
		/// Attempt to resolve a type
		/// </summary>
		public static T Resolve<T>()
		{
			return containerAdapter.Resolve<T>();
		}

		public static IEnumerable<T> ResolveAll<T>()
		{
			// Asks the adapter for IEnumerable<T> instead of calling its ResolveAll.
			return containerAdapter.Resolve<IEnumerable<T>>();
		}

		public static Array ResolveAll(Type type)
		{
			return containerAdapter.ResolveAll(type);
		}
	}
}
