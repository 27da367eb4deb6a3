// Stand-in for the maker's Ac.Products library: the product package data, read from the XML file beside the add-in assembly.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Ac.Products
{
    public class Definition
    {
        internal Definition(XElement xml)
        {
            Id = (string)xml.Attribute("Id");
        }

        public string Id { get; }
    }

    public class Component
    {
        internal Component(XElement xml)
        {
            Definition = new Definition(xml);
        }

        public Definition Definition { get; }
    }

    /// <summary>
    /// The components of a package: their definitions, or as installed.
    /// </summary>
    public class Components
    {
        private readonly XElement _package;

        internal Components(XElement package)
        {
            _package = package;
        }

        public Component GetComponent(string id)
        {
            return Find(id, c => new Component(c));
        }

        public InstalledComponent GetInstalledComponent(string id)
        {
            return Find(id, c => new InstalledComponent(c));
        }

        private T Find<T>(string id, Func<XElement, T> create) where T : class
        {
            XElement component = _package.Elements("Component").FirstOrDefault(c => string.Equals((string)c.Attribute("Id"), id, StringComparison.OrdinalIgnoreCase));
            return component == null ? null : create(component);
        }
    }

    public class Package
    {
        private Package(XElement xml)
        {
            Definition = new Definition(xml);
            Components = new Components(xml);
            VersionMinor = (int)xml.Attribute("VersionMinor");
        }

        public Definition Definition { get; }

        public Components Components { get; }

        public int VersionMinor { get; }

        /// <summary>
        /// Reads the package data file of the calling assembly (see PackageFile); null when it is missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Package Load()
        {
            XElement xml = PackageFile.Read(Assembly.GetCallingAssembly().Location);
            return xml == null ? null : new Package(xml);
        }
    }

    public class InstalledComponent
    {
        internal InstalledComponent(XElement xml)
        {
            Id = (string)xml.Attribute("Id");
            LibraryLocation = (string)xml.Attribute("LibraryLocation");
        }

        public string Id { get; }

        public string LibraryLocation { get; }
    }

    public class InstalledPackageBase
    {
        internal InstalledPackageBase(XElement xml)
        {
            Id = (string)xml.Attribute("Id");
            Name = (string)xml.Attribute("Name");
            Language = (string)xml.Attribute("Language");
            InstalledComponents = new Components(xml);
        }

        public string Id { get; }

        public string Name { get; }

        public string Language { get; }

        public Components InstalledComponents { get; }
    }

    public static class InstalledPackageAnalizer
    {
        /// <summary>
        /// The package as installed beside the assembly at that location; null when its data file is missing or
        /// holds another package.
        /// </summary>
        public static InstalledPackageBase GetInstalledPackage(Package package, string assemblyLocation)
        {
            XElement xml = PackageFile.Read(assemblyLocation);
            return xml == null || (string)xml.Attribute("Id") != package.Definition.Id ? null : new InstalledPackageBase(xml);
        }
    }

    /// <summary>
    /// The data file sits beside the assembly and is named after it: Name.dll has Name.package.xml, whose root
    /// &lt;Package Id Name VersionMinor Language&gt; holds a &lt;Component Id LibraryLocation/&gt; per component.
    /// </summary>
    internal static class PackageFile
    {
        internal static XElement Read(string assemblyLocation)
        {
            string file = Path.ChangeExtension(assemblyLocation, ".package.xml");
            return File.Exists(file) ? XDocument.Load(file).Root : null;
        }
    }
}
