namespace TalriLor.IO.Contracts.DesktopAgent
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Provides a simple abstraction for inversion of control containers
    /// </summary>
    public interface IContainerAdapter
    {
        /// <summary>
        /// Resolves the specified type.
        /// </summary>
        /// <returns></returns>
        T Resolve<T>();

        /// <summary>
        /// Resolves all implementations of the generic type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        IEnumerable<T> ResolveAll<T>();

        /// <summary>
        /// Resolves all implementations of the specified type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        Array ResolveAll(Type type);
    }
}
