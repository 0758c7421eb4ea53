// Stand-in for the host's device element tree, which is not in this repository and no
// registry serves: a provider of elements registered by path.
using System;
using System.Collections.Generic;

namespace DD.SysDev.Device
{
    /// <summary>
    /// Holds the host's elements, each under its path.
    /// </summary>
    public class ElementsProvider
    {
        /// <summary>
        /// Elements by path.
        /// </summary>
        private readonly Dictionary<String, Object> elements = new Dictionary<String, Object>();

        /// <summary>
        /// Registers an element under its path.
        /// </summary>
        /// <param name="path">Path of the element.</param>
        /// <param name="element">The element.</param>
        public void AddElement(String path, Object element)
        {
            elements[path] = element;
        }

        /// <summary>
        /// Returns the element registered under the path.
        /// </summary>
        /// <typeparam name="T">Type of the element.</typeparam>
        /// <param name="path">Path of the element.</param>
        public T GetElement<T>(String path)
        {
            return (T)elements[path];
        }
    }
}
