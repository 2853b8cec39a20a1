using FireEngine;
using System.Collections.Generic;

/// <summary>A named, typed parameter of a component (the name is the key of get/set by name).</summary>
public class ParameterDef
{
    public string mName;
    /// <summary>Label shown in editors.</summary>
    public string mDescription;
    public ParameterType mType;

    public ParameterDef(string name, string description, ParameterType type)
    {
        mName = name;
        mDescription = description;
        mType = type;
    }
}

/// <summary>Reads and writes one parameter of a component as text.</summary>
public abstract class ParamCommand
{
    public abstract string doGet(object target);
    public abstract void doSet(object target, string val);
}

/// <summary>The parameters of one component class, in the order they were added.</summary>
public class ParamDictionary
{
    private readonly List<ParameterDef> mDefs = new List<ParameterDef>();
    private readonly Dictionary<string, ParamCommand> mCommands = new Dictionary<string, ParamCommand>();

    /// <summary>Adds a parameter; adding a name again replaces its command.</summary>
    public void addParameter(ParameterDef def, ParamCommand cmd)
    {
        if (def == null || def.mName == null)
        {
            return;
        }
        if (!mCommands.ContainsKey(def.mName))
        {
            mDefs.Add(def);
        }
        mCommands[def.mName] = cmd;
    }

    public List<ParameterDef> getParameterDefs()
    {
        return mDefs;
    }

    /// <summary>The command of a parameter name, null when it was never added.</summary>
    public ParamCommand getParamCommand(string name)
    {
        ParamCommand cmd = null;
        if (name != null)
        {
            mCommands.TryGetValue(name, out cmd);
        }
        return cmd;
    }
}
