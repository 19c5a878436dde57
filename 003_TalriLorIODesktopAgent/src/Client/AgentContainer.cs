using System;
using System.Collections.Generic;
using System.Linq;
using TalriLor.IO.Contracts.DesktopAgent;

namespace TalriLor.IO.DesktopAgent.Client
{
	/// <summary>
	/// The agent's container: a fixed set of instances, resolved by the types they implement.
	/// </summary>
	public class AgentContainer : IContainerAdapter
	{
		private readonly object[] instances;

		public AgentContainer(params object[] instances)
		{
			this.instances = instances;
		}

		public T Resolve<T>()
		{
			return ResolveAll<T>().FirstOrDefault();
		}

		public IEnumerable<T> ResolveAll<T>()
		{
			return instances.OfType<T>();
		}

		public Array ResolveAll(Type type)
		{
			var found = instances.Where(type.IsInstanceOfType).ToArray();
			var array = Array.CreateInstance(type, found.Length);
			Array.Copy(found, array, found.Length);
			return array;
		}
	}
}
