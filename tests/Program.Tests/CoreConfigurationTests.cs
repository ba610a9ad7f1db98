/*
 * Tests for the configuration helpers in FENVAVEL.Core. Each test writes a throwaway config file
 * to the temp folder, opens it through ConfigurationManager with an exe file map, and reads a
 * custom section whose properties use the generic element collection, password elements and a
 * string-based type converter. HostSection is the shared section that LoadHost fills with two
 * servers, two password elements and an endpoint. BrokenSection and KeylessElement are used only
 * by the two failure tests.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using FENVAVEL.Core;
using FENVAVEL.Core.Configuration;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Name is marked both as the collection key and with IsKey, and the tests look servers up by
    /// this value ("beta") as well as by position.
    /// </summary>
    [ConfigurationCollectionElement("server")]
    public class ServerElement : ConfigurationElement
    {
        [ConfigurationElementCollectionKey]
        [ConfigurationProperty("name", IsKey = true)]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("port")]
        public int Port
        {
            get { return (int)this["port"]; }
            set { this["port"] = value; }
        }
    }

    /// <summary>
    /// No property here is marked as a collection key, so ElementCollectionNeedsKeyProperty expects
    /// building a collection of it to throw.
    /// </summary>
    public class KeylessElement : ConfigurationElement
    {
    }

    public class HostSection : ConfigurationSection
    {
        [ConfigurationProperty("servers")]
        public ConfigurationElementCollection<ServerElement> Servers
        {
            get { return (ConfigurationElementCollection<ServerElement>)this["servers"]; }
        }

        [ConfigurationProperty("plain")]
        public PasswordConfiguration Plain
        {
            get { return (PasswordConfiguration)this["plain"]; }
        }

        [ConfigurationProperty("hidden")]
        public PasswordConfiguration Hidden
        {
            get { return (PasswordConfiguration)this["hidden"]; }
        }

        /// <summary>
        /// The converter builds the Uri from the attribute's text, so the loaded value must equal a
        /// Uri made from that same string.
        /// </summary>
        [ConfigurationProperty("endpoint")]
        [TypeConverter(typeof(GenericStringConfigurationConverter<Uri>))]
        public Uri Endpoint
        {
            get { return (Uri)this["endpoint"]; }
        }
    }

    /// <summary>
    /// object has no constructor that takes a string, so reading Value is expected to fail with an
    /// ArgumentException somewhere in the exception chain.
    /// </summary>
    public class BrokenSection : ConfigurationSection
    {
        [ConfigurationProperty("value")]
        [TypeConverter(typeof(GenericStringConfigurationConverter<object>))]
        public object Value
        {
            get { return this["value"]; }
        }
    }

    public class CoreConfigurationTests
    {
        static T LoadSection<T>(string name, string body) where T : ConfigurationSection
        {
            // A new GUID file name on each call keeps the tests from sharing or overwriting each
            // other's config files.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            // The type attribute names the Program.Tests assembly so the section class can be
            // loaded from it, and the name passed in must match the body's root element.
            File.WriteAllText(path,
                "<?xml version='1.0'?><configuration><configSections>" +
                $"<section name='{name}' type='{typeof(T).FullName}, Program.Tests'/>" +
                $"</configSections>{body}</configuration>");
            var map = new ExeConfigurationFileMap { ExeConfigFilename = path };
            return (T)ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).GetSection(name);
        }

        static HostSection LoadHost()
        {
            return LoadSection<HostSection>("host",
                "<host endpoint='http://localhost:8080/api'>" +
                "<servers><server name='alpha' port='1'/><server name='beta' port='2'/></servers>" +
                "<plain Encryption='false'/><hidden Encryption='true'/>" +
                "</host>");
        }

        [Fact]
        public void PasswordConfigurationKeepsClearTextEncryptedOrNot()
        {
            HostSection section = LoadHost();

            // Plain was loaded with Encryption='false', so Password holds the clear text
            // unchanged.
            section.Plain.SetClearTextPassword("open sesame");
            Assert.Equal("open sesame", section.Plain.Password);
            Assert.Equal("open sesame", section.Plain.GetAsClearText());

            // Hidden has Encryption='true', so Password holds the DESEncrypt output while
            // GetAsClearText still returns the original text.
            section.Hidden.SetClearTextPassword("open sesame");
            Assert.Equal("open sesame".DESEncrypt(), section.Hidden.Password);
            Assert.Equal("open sesame", section.Hidden.GetAsClearText());
        }

        [Fact]
        public void ElementCollectionReadsKeyedElementsAndEdits()
        {
            var servers = LoadHost().Servers;
            Assert.Equal(2, servers.Count);
            Assert.Equal(2, servers["beta"].Port);
            // Index 0 is alpha, so the elements keep the order in which the file lists them.
            Assert.Equal("alpha", servers[0].Name);

            var gamma = new ServerElement { Name = "gamma", Port = 3 };
            servers.Add(gamma);
            // gamma goes after the two loaded elements, giving index 2.
            Assert.Equal(2, servers.IndexOf(gamma));

            // Replacing by index also drops alpha's key, so the lookup by "alpha" returns null
            // instead of throwing.
            servers[0] = new ServerElement { Name = "delta", Port = 4 };
            Assert.Equal("delta", servers[0].Name);
            Assert.Null(servers["alpha"]);

            // Removing by element and then by key takes out gamma and beta, which leaves only
            // delta for RemoveAt(0) to take.
            servers.Remove(gamma);
            servers.Remove("beta");
            Assert.Single(servers);
            servers.RemoveAt(0);
            Assert.Empty(servers);

            // Clear is checked on a collection that was emptied and then refilled.
            servers.Add(gamma);
            servers.Clear();
            Assert.Empty(servers);
        }

        [Fact]
        public void ElementCollectionNeedsKeyProperty()
        {
            // The exception comes from the constructor, before any element is added, and its
            // message must name the element type.
            var error = Assert.Throws<ConfigurationErrorsException>(() => new ConfigurationElementCollection<KeylessElement>());
            Assert.Contains(typeof(KeylessElement).FullName, error.Message);
        }

        [Fact]
        public void StringConverterBuildsPropertyValueFromString()
        {
            Assert.Equal(new Uri("http://localhost:8080/api"), LoadHost().Endpoint);
        }

        [Fact]
        public void StringConverterRejectsTypeWithoutStringConstructor()
        {
            // ThrowsAny is used because the configuration system may wrap the converter's error,
            // and the loop walks down the inner exceptions to the first ArgumentException.
            var error = Assert.ThrowsAny<Exception>(() => LoadSection<BrokenSection>("broken", "<broken value='x'/>").Value);
            while (error.InnerException != null && !(error is ArgumentException))
            {
                error = error.InnerException;
            }
            Assert.IsType<ArgumentException>(error);
            Assert.Contains(typeof(object).AssemblyQualifiedName, error.Message);
        }
    }
}
