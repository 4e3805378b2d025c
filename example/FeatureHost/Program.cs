// Does SharePoint's part for the feature, and no more: installs the feature folder, opens a web,
// activates the feature on it and deactivates it, printing the web's lists after each step.
namespace FeatureHost
{
using System;
using System.IO;
using System.Xml.Linq;
using Cytemex.Workflow;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Workflow;

public static class Program
{
    /// <summary>Where SharePoint keeps the feature's folder, and DeployWorkflow reads workflow.nwf.</summary>
    public static readonly string FeatureFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)
        + "\\Microsoft Shared\\Web Server Extensions\\12\\TEMPLATE\\FEATURES\\MyWorkflowFeature\\";

    public static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: FeatureHost.exe <web url> <DOMAIN\\user> <password>");
            return 2;
        }
        SPFeatureReceiver receiver = InstallFeature();
        SPWeb web = new SPSite(args[0]).OpenWeb();
        WorkflowConstantCollection.StoreCredential(web.ID, web.Site.ID, "ServerCred", args[1], args[2]);
        using (new WorkflowService(args[0]))
        {
            SPFeatureReceiverProperties properties = new SPFeatureReceiverProperties(web);
            receiver.FeatureActivated(properties);
            printLists("After activation", web);
            receiver.FeatureDeactivating(properties);
            printLists("After deactivation", web);
        }
        return 0;
    }

    /// <summary>Copies the feature folder into place and creates the receiver that its feature.xml names.</summary>
    public static SPFeatureReceiver InstallFeature()
    {
        Directory.CreateDirectory(FeatureFolder);
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MyWorkflowFeature")))
        {
            File.Copy(file, FeatureFolder + Path.GetFileName(file), true);
        }
        XElement feature = XDocument.Load(FeatureFolder + "feature.xml").Root;
        Type receiverClass = Type.GetType((string)feature.Attribute("ReceiverClass") + ", " + (string)feature.Attribute("ReceiverAssembly"), true);
        return (SPFeatureReceiver)Activator.CreateInstance(receiverClass);
    }

    private static void printLists(string heading, SPWeb web)
    {
        Console.WriteLine(heading + ", the lists of " + web.Url + ":");
        foreach (SPList list in web.Lists)
        {
            Console.WriteLine("  " + list.Title);
            foreach (SPField field in list.Fields)
            {
                Console.WriteLine("    field " + field.Title + " (" + field.Type + ")");
            }
            foreach (SPWorkflowAssociation association in list.WorkflowAssociations)
            {
                Console.WriteLine("    workflow " + association.Name + " (base id " + association.BaseId + ")");
            }
        }
    }
}
}
