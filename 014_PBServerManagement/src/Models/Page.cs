using System;

namespace PB_ServerManagement.Models;

/// <summary>
/// Page Info Class
/// </summary>
[Serializable]
public class Page
{
    #region ctor
    /// <summary>
    /// Creates a new page
    /// </summary>
    /// <param name="name">name can be changed later on</param>
    public Page(string name, bool isEditable)
    {
        // Id has a setter, so deserialization can replace this fresh Guid with the saved one.
        Id = Guid.NewGuid();
        Name = name;
        IsEditable = isEditable;
    }

    #endregion

    #region Public Properties

    public Guid Id { get; set; }
    public string Name { get; set; }
    public int Index { get; set; }
    public bool IsEditable { get; set; }

    #endregion
}
