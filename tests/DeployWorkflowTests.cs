namespace Cytemex.MyWorkflowFeature.Tests
{
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.SharePoint;
using Xunit;

public class DeployWorkflowTests
{
    [Fact]
    public void ActivationCreatesTheLibraryAndPublishesTheWorkflowAsTheStoredAccount()
    {
        SPWeb web = Host.NewWeb("CORP\\svc");
        Host.Activate(web);

        SPList library = web.Lists["Project Documents"];
        Assert.Equal(new[] { "Custom Field 1", "Custom Field 2", "Custom Field 3" }, library.Fields.Select(f => f.Title));
        Assert.All(library.Fields, f => Assert.Equal(SPFieldType.Text, f.Type));
        Assert.Equal(new[] { "Project Documents", "Workflow Tasks", "Workflow History" }, web.Lists.Select(l => l.Title));
        Assert.NotNull(library.WorkflowAssociations.GetAssociationByName("Project Workflow", CultureInfo.InvariantCulture));
        Assert.StartsWith("PublishFromNWF as CORP\\svc: ", Host.LastLine());
    }

    [Fact]
    public void DeactivationDeletesTheWorkflowAndTheLibrary()
    {
        SPWeb web = Host.NewWeb("CORP\\svc");
        Host.Activate(web);
        SPList library = web.Lists["Project Documents"];

        Host.Deactivate(web);

        Assert.Empty(library.WorkflowAssociations);
        Assert.DoesNotContain(web.Lists, l => l.Title == "Project Documents");
        Assert.StartsWith("DeleteWorkflow as CORP\\svc: deleted 'Project Workflow'", Host.LastLine());
    }

    [Fact]
    public void ALibraryThatAlreadyExistsGetsNoFields()
    {
        SPWeb web = Host.NewWeb("CORP\\svc");
        // The library exists before activation, and the test expects activation to leave it
        // without any fields.
        web.Lists.Add("Project Documents", "", SPListTemplateType.DocumentLibrary);

        Host.Activate(web);

        Assert.Empty(web.Lists["Project Documents"].Fields);
    }

    [Fact]
    public void AMissingDefinitionThrowsBeforeAnyListIsCreated()
    {
        SPWeb web = Host.NewWeb("CORP\\svc");
        // Reading the receiver installs the feature, so that happens before the definition is removed.
        SPFeatureReceiver receiver = Host.Receiver;
        File.Delete(FeatureHost.Program.FeatureFolder + "workflow.nwf");
        try
        {
            Assert.ThrowsAny<IOException>(() => receiver.FeatureActivated(new SPFeatureReceiverProperties(web)));
            Assert.Empty(web.Lists);
        }
        finally
        {
            // Copies the feature folder back into place, which restores workflow.nwf for the tests
            // that run after this one.
            FeatureHost.Program.InstallFeature();
        }
    }

    /// <summary>
    /// Covers an account with no backslash and one whose only backslash is its first character, and
    /// expects the logged account to match the stored one unchanged.
    /// </summary>
    [Theory]
    [InlineData("svc")]
    [InlineData("\\svc")]
    public void AnAccountWithNoBackslashAfterItsFirstCharacterIsSentWhole(string account)
    {
        Host.Activate(Host.NewWeb(account));

        Assert.StartsWith("PublishFromNWF as " + account + ": ", Host.LastLine());
    }

    [Fact]
    public void DeactivationOnAWebWithoutTheLibraryThrowsNothing()
    {
        // Passes if deactivation returns without an exception on a web where the feature was never
        // activated.
        Host.Deactivate(Host.NewWeb("CORP\\svc"));
    }
}
}
