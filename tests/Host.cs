// The tests share the installed feature folder, which one of them removes for a while.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Cytemex.MyWorkflowFeature.Tests
{
using System;
using Cytemex.Workflow;
using Microsoft.SharePoint;

/// <summary>Does SharePoint's part for the tests, as the example host does.</summary>
internal static class Host
{
    internal const string WebApplicationUrl = "http://localhost:8091/";
    internal static readonly WorkflowService Service = new WorkflowService(WebApplicationUrl);
    internal static readonly SPFeatureReceiver Receiver = FeatureHost.Program.InstallFeature();

    /// <summary>A new web whose "ServerCred" constant holds that account.</summary>
    internal static SPWeb NewWeb(string account)
    {
        SPWeb web = new SPSite(WebApplicationUrl + "sites/" + Guid.NewGuid().ToString("N")).OpenWeb();
        WorkflowConstantCollection.StoreCredential(web.ID, web.Site.ID, "ServerCred", account, "secret");
        return web;
    }

    internal static void Activate(SPWeb web)
    {
        Receiver.FeatureActivated(new SPFeatureReceiverProperties(web));
    }

    internal static void Deactivate(SPWeb web)
    {
        Receiver.FeatureDeactivating(new SPFeatureReceiverProperties(web));
    }

    internal static string LastLine()
    {
        return Service.Lines[Service.Lines.Count - 1];
    }
}
}
