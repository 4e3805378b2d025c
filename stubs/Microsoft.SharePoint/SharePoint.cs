// Stand-in for SharePoint's object model: the host program that loads the feature is not on these
// machines, so this plain in-memory version holds the members that the feature receiver, the
// workflow service stand-in and the example host call, and no more. Sites and their webs live in
// this process only.
namespace Microsoft.SharePoint
{
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SharePoint.Workflow;

public abstract class SPFeatureReceiver
{
    public abstract void FeatureActivated(SPFeatureReceiverProperties properties);
    public abstract void FeatureDeactivating(SPFeatureReceiverProperties properties);
    public abstract void FeatureInstalled(SPFeatureReceiverProperties properties);
    public abstract void FeatureUninstalling(SPFeatureReceiverProperties properties);
}

public class SPFeatureReceiverProperties
{
    public SPFeatureReceiverProperties(object parent)
    {
        this.Feature = new SPFeature(parent);
    }
    public SPFeature Feature { get; private set; }
}

public class SPFeature
{
    public SPFeature(object parent)
    {
        this.Parent = parent;
    }
    public object Parent { get; private set; }
}

/// <summary>
/// A site opened by URL. Opening the same URL again gives the same site and web.
/// </summary>
public class SPSite
{
    private static readonly Dictionary<string, SPSite> opened = new Dictionary<string, SPSite>(StringComparer.OrdinalIgnoreCase);
    private readonly SPWeb web;

    /// <summary>
    /// Unlike SharePoint, where a URL must lead to an existing site collection and a URL below a
    /// site opens that enclosing site, any URL here makes a new site with one web, keyed by the URL
    /// without trailing slashes and compared without case.
    /// </summary>
    public SPSite(string url)
    {
        url = url.TrimEnd('/');
        lock (opened)
        {
            SPSite first;
            if (opened.TryGetValue(url, out first))
            {
                this.ID = first.ID;
                this.web = first.web;
            }
            else
            {
                this.ID = Guid.NewGuid();
                this.web = new SPWeb(url, this);
                opened.Add(url, this);
            }
        }
    }
    public Guid ID { get; private set; }
    /// <summary>
    /// Gives the same SPWeb object on every call, where SharePoint's OpenWeb gives a new one each
    /// time.
    /// </summary>
    public SPWeb OpenWeb()
    {
        return this.web;
    }
}

public class SPWeb
{
    internal SPWeb(string url, SPSite site)
    {
        this.Url = url;
        this.Site = site;
        this.ID = Guid.NewGuid();
        this.Lists = new SPListCollection();
    }
    public string Url { get; private set; }
    public Guid ID { get; private set; }
    public SPSite Site { get; private set; }
    public SPListCollection Lists { get; private set; }
}

/// <summary>A collection of the object model, enumerable in the order its items were added.</summary>
public abstract class SPBaseCollection<T> : IEnumerable<T>
{
    protected readonly List<T> Items = new List<T>();

    public IEnumerator<T> GetEnumerator()
    {
        return this.Items.GetEnumerator();
    }
    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }
}

public class SPListCollection : SPBaseCollection<SPList>
{
    public SPList this[string title]
    {
        get
        {
            return this.find(l => l.Title == title, "titled '" + title + "'");
        }
    }
    public SPList this[Guid id]
    {
        get
        {
            return this.find(l => l.ID == id, "with id " + id);
        }
    }
    private SPList find(Predicate<SPList> match, string which)
    {
        SPList list = this.Items.Find(match);
        if (list == null)
        {
            throw new ArgumentException("The web has no list " + which + ".");
        }
        return list;
    }
    public Guid Add(string title, string description, SPListTemplateType templateType)
    {
        SPList list = new SPList(title, this);
        this.Items.Add(list);
        return list.ID;
    }
    internal void Remove(SPList list)
    {
        this.Items.Remove(list);
    }
}

public class SPList
{
    private readonly SPListCollection parent;

    internal SPList(string title, SPListCollection parent)
    {
        this.ID = Guid.NewGuid();
        this.Title = title;
        this.parent = parent;
        this.Fields = new SPFieldCollection();
        this.WorkflowAssociations = new SPWorkflowAssociationCollection();
    }
    public Guid ID { get; private set; }
    public string Title { get; private set; }
    public SPFieldCollection Fields { get; private set; }
    public SPWorkflowAssociationCollection WorkflowAssociations { get; private set; }
    public void Delete()
    {
        this.parent.Remove(this);
    }
}

public class SPFieldCollection : SPBaseCollection<SPField>
{
    public string Add(string strDisplayName, SPFieldType type, bool bRequired)
    {
        this.Items.Add(new SPField(strDisplayName, type));
        return strDisplayName;
    }
}

public class SPField
{
    internal SPField(string title, SPFieldType type)
    {
        this.Title = title;
        this.Type = type;
    }
    public string Title { get; private set; }
    public SPFieldType Type { get; private set; }
}

public enum SPListTemplateType
{
    DocumentLibrary,
    Tasks,
    WorkflowHistory
}

public enum SPFieldType
{
    Text
}
}

namespace Microsoft.SharePoint.Workflow
{
using System;
using System.Globalization;

public class SPWorkflowAssociationCollection : SPBaseCollection<SPWorkflowAssociation>
{
    /// <summary>Answers null when no association has that name.</summary>
    public SPWorkflowAssociation GetAssociationByName(string name, CultureInfo culture)
    {
        return this.Items.Find(a => string.Compare(a.Name, name, true, culture) == 0);
    }
    public void Add(SPWorkflowAssociation association)
    {
        this.Items.Add(association);
    }
    public void Remove(SPWorkflowAssociation association)
    {
        this.Items.Remove(association);
    }
}

public class SPWorkflowAssociation
{
    public SPWorkflowAssociation(string name, Guid baseId)
    {
        this.Name = name;
        this.BaseId = baseId;
    }
    public string Name { get; private set; }
    public Guid BaseId { get; private set; }
}
}

// DeployWorkflow's using directives name these namespaces; it calls nothing in them.
namespace Microsoft.SharePoint.Security
{
internal static class NamespaceMarker
{
}
}

namespace Microsoft.SharePoint.Utilities
{
internal static class NamespaceMarker
{
}
}
