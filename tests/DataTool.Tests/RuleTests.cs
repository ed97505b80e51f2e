/*
 * Tests DataObjectService's parsing, cloning, generating and path selection on one nested sample
 * entity, and TokenStore's saving and loading of a refresh token. The class implements ILog
 * itself, so TokenStore's messages land in the logged string that the token test searches.
 * Entity() parses the JSON again on every call, so each test gets its own object tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using SampleApp.DTO;
using SampleApp.Services;
using Xunit;

namespace DataTool.Tests
{
    public class RuleTests : ILog
    {
        private DataObjectService service = new DataObjectService();
        private string logged = "";

        /// <summary>
        /// Messages are appended with no separator, so the tests can only check for substrings.
        /// </summary>
        public void Log(string message) => logged += message;

        /// <summary>
        /// Name has a value, an alias and AccessType 1; ItemID and Site.Street are also set. There
        /// are three child collections: EntityUse with one row that has no attributes, Empty with
        /// no rows, and Relate, whose row holds a Site child. The "{suffix}" text is a literal
        /// placeholder that the Generate test replaces.
        /// </summary>
        private DataObjectLite Entity() => service.Parse(@"{'Id':'5f0c3a52-8e4e-4a53-9d5e-2b7f1f0e6a11','SubclassId':'EntityPerson',
            'Attributes':{'Name':{'Value':'N{suffix}','AliasValue':'A{suffix}','AccessType':1},'ItemID':{'Value':'x'},'Site.Street':{'Value':'y'}},
            'ChildObjects':[{'Id':'EntityUse','Rows':[{'SubclassId':'Use','Attributes':{}}]},{'Id':'Empty','Rows':[]},
                {'Id':'Relate','Rows':[{'SubclassId':'Relate','Attributes':{},'ChildObjects':[{'Id':'Site','Rows':[{'SubclassId':'Site','Attributes':{'SiteIndex':{'Value':'{suffix}'}}}]}]}]}]}");

        [Fact]
        public void CloneKeepsOnlyValuesOfCopyableAttributesAndFilledChildren()
        {
            var clone = service.Clone(Entity());

            // Of Name, ItemID and Site.Street, only Name is expected to stay, with its AliasValue
            // dropped. Of the three child collections, only Relate is expected to stay.
            Assert.Null(clone.Id);
            Assert.Equal(new[] { "Name" }, clone.Attributes.Keys);
            Assert.Null(clone.Attributes["Name"].AliasValue);
            Assert.Equal(new[] { "Relate" }, clone.ChildObjects.Select(c => c.Id));
        }

        [Fact]
        public void GenerateFormatsValuesAndAliasesOfChildRowsAndSelectFindsThem()
        {
            // The formatter turns every "{suffix}" into "7". For example, "N{suffix}" becomes
            // "N7", "A{suffix}" becomes "A7", and the nested SiteIndex "{suffix}" becomes "7".
            var generated = service.Generate(Entity(), value => value.Replace("{suffix}", "7"));

            Assert.Equal("N7", generated.Attributes["Name"].Value);
            Assert.Equal("A7", generated.Attributes["Name"].AliasValue);
            // The path is lower case while the Ids are "Relate" and "Site", so the match is
            // expected to ignore case. Single also requires exactly one row.
            Assert.Equal("7", service.Get(service.Select(generated, "relate/site").Single(), "SiteIndex"));
            Assert.Empty(service.Select(generated, "relate/none"));
        }

        [Fact]
        public void SelectInAnObjectWithoutChildrenFindsNothing()
        {
            // The parsed object has no ChildObjects key at all, and the select must still give an
            // empty result.
            Assert.Empty(service.Select(service.Parse("{'SubclassId':'Client','Attributes':{}}"), "relate/site"));
        }

        [Fact]
        public async Task TokenStoreKeepsTheTokenPerSettingsAndSurvivesABadFile()
        {
            // A fresh directory per run means the first load finds no token. Changing the variable
            // affects the whole process, which is one reason the assembly turns off parallel test
            // runs.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
            var settings = new CiamSettings { Audience = "a", Authority = "b", ClientId = "c", Scope = "d" };
            var store = new TokenStore(settings, this);

            Assert.Null(await store.LoadToken());
            await store.SaveToken("refresh-1");
            Assert.Equal("refresh-1", await store.LoadToken());
            // A store whose settings differ only in Audience finds nothing, so tokens are kept
            // separately per settings.
            Assert.Null(await new TokenStore(new CiamSettings { Audience = "x", Authority = "b", ClientId = "c", Scope = "d" }, this).LoadToken());

            var file = Directory.GetFiles(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "*.token", SearchOption.AllDirectories).Single();
            // The file is expected to hold the UTF-8 token protected with DPAPI, for the current
            // user and with no extra entropy.
            Assert.Equal("refresh-1", Encoding.UTF8.GetString(ProtectedData.Unprotect(File.ReadAllBytes(file), null, DataProtectionScope.CurrentUser)));
            // Plain bytes cannot be unprotected. LoadToken is expected to log the failure and
            // return null rather than throw.
            File.WriteAllText(file, "bad");
            Assert.Null(await store.LoadToken());
            Assert.Contains("Faild to load CIAM token", logged);
        }
    }
}
