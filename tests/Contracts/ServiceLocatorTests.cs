/*
 * Checks that the static ServiceLocator forwards each call to the container adapter most recently
 * set, using an adapter backed by dictionaries of registered instances.
 */
using System;
using System.Collections.Generic;
using TalriLor.IO.Contracts.DesktopAgent;
using Xunit;

namespace TalriLor.Tests.Contracts
{
    public class ServiceLocatorTests
    {
        /// <summary>
        /// Resolve reads Single, the non-generic ResolveAll reads Many, and the generic ResolveAll
        /// throws, so the test fails if the locator ever calls it.
        /// </summary>
        private class DictionaryAdapter : IContainerAdapter
        {
            public readonly Dictionary<Type, object> Single = new Dictionary<Type, object>();
            public readonly Dictionary<Type, Array> Many = new Dictionary<Type, Array>();

            public T Resolve<T>() { return (T)Single[typeof(T)]; }
            public IEnumerable<T> ResolveAll<T>() { throw new InvalidOperationException("not asked for"); }
            public Array ResolveAll(Type type) { return Many[type]; }
        }

        [Fact]
        public void CallsGoToTheAdapterLastSet()
        {
            var first = new DictionaryAdapter();
            first.Single[typeof(string)] = "first";
            var adapter = new DictionaryAdapter();
            adapter.Single[typeof(string)] = "second";
            adapter.Single[typeof(IEnumerable<int>)] = new[] { 1, 2 };
            adapter.Many[typeof(int)] = new[] { 3 };

            ServiceLocator.SetContainer(first);
            // The first adapter still answers with its own string, so getting "first" back would
            // show the replacement failed.
            ServiceLocator.SetContainer(adapter);

            Assert.Equal("second", ServiceLocator.Resolve<string>());
            // The generic ResolveAll asks the adapter to resolve the enumerable type itself.
            Assert.Equal(new[] { 1, 2 }, ServiceLocator.ResolveAll<int>());
            // The non-generic call goes to the adapter's own ResolveAll and returns the Many
            // entry, 3, not the registered enumerable.
            Assert.Equal(new[] { 3 }, ServiceLocator.ResolveAll(typeof(int)));
        }
    }
}
