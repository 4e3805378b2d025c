namespace Cytemex.MyWorkflowFeature.Tests
{
using System;
using System.Globalization;
using System.Net;
using System.Web.Services.Protocols;
using Cytemex.MyWorkflowFeature.WorkflowWS;
using Microsoft.SharePoint;
using Xunit;

public class WorkflowServiceClientTests
{
    private static CytemexWorkflowWS clientFor(SPWeb web)
    {
        CytemexWorkflowWS client = new CytemexWorkflowWS();
        client.Url = web.Url + "/_vti_bin/workflow.asmx";
        client.Credentials = new NetworkCredential("svc", "secret", "CORP");
        return client;
    }

    [Fact]
    public void AWorkflowIsCreatedUpdatedAndClosedOnAnItem()
    {
        SPWeb web = Host.NewWeb("CORP\\svc");
        Host.Activate(web);
        Guid list = web.Lists["Project Documents"].ID;
        Guid item = Guid.NewGuid();
        CytemexWorkflowWS client = clientFor(web);

        // Create's result is the new record's id as text. Later calls must pass it back together
        // with the same list and item for the record to be found.
        Guid workflow = new Guid(client.EndCreate(client.BeginCreate(
            list, item, "Review", SPWorkflowState.Running, DateTime.UtcNow, DateTime.UtcNow, Outcome.Pending, null, null)));
        client.UpdateNotification(list, item, workflow, DateTime.UtcNow, Outcome.Approved);
        client.Close(list, item, workflow, DateTime.UtcNow, Outcome.Approved);

        Assert.StartsWith("Close as CORP\\svc: workflow " + workflow + " is Completed, Approved", Host.LastLine());
        Assert.Throws<SoapException>(() => client.Close(list, item, Guid.NewGuid(), DateTime.UtcNow, Outcome.Approved));
    }

    [Fact]
    public void ValidateAssociationAnswersWhetherTheListHoldsThatWorkflow()
    {
        SPWeb web = Host.NewWeb("CORP\\svc");
        Host.Activate(web);
        SPList library = web.Lists["Project Documents"];
        Guid published = library.WorkflowAssociations.GetAssociationByName("Project Workflow", CultureInfo.InvariantCulture).BaseId;
        CytemexWorkflowWS client = clientFor(web);

        Assert.True(client.ValidateAssociation("<SequentialWorkflowActivity />", published, library.ID));
        Assert.False(client.ValidateAssociation("<SequentialWorkflowActivity />", Guid.NewGuid(), library.ID));
    }
}
}
