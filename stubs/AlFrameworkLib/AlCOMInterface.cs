/*
 * Stand-in for AlFrameworkLib.AlCOMInterface, the COM automation object of the LogicLab IDE
 * (a host program, published in the Running Object Table as "LogicLab.AlCOMInterface:<pid>").
 * It is a plain class with the members the configurator calls: CallFunction, ExtensionExists,
 * SendWindowsMessage and ModifiedFlag. It keeps the state those calls read and write (project
 * path, connection string, global variables, imported variables) and answers the LogicLab
 * functions the configurator uses as an idle, successful IDE would: nothing opening, compiling or
 * downloading, and 0 (success) from Save, Compile, Connect, Download and Close.
 */
using System;
using System.Collections.Generic;

namespace AlFrameworkLib
{
    public class AlCOMInterface
    {
        public const int S_OK = 0;

        /// <summary>Project the stand-in IDE has open (logiclab.get_ProjectPath).</summary>
        public string ProjectPath { get; set; }

        /// <summary>Extensions loaded in the IDE; LogicLab's own is "logiclab".</summary>
        public List<string> Extensions { get; } = new List<string> { "logiclab", "target" };

        /// <summary>Variables received by target.importVarsString, one text per call.</summary>
        public List<string> ImportedVars { get; } = new List<string>();

        /// <summary>Global variables by name, as AddGlobalVariable created them.</summary>
        public Dictionary<string, GlobalVariable> GlobalVariables { get; } = new Dictionary<string, GlobalVariable>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Messages received by SendWindowsMessage (WM_CLOSE = 0x10 closes the IDE).</summary>
        public List<uint> Messages { get; } = new List<uint>();

        public bool ModifiedFlag { get; set; }
        public bool Connected { get; private set; }
        public bool Closed { get; private set; }

        string commString = string.Empty;
        string commStringSaved = string.Empty;
        bool suppressQuestions;

        public AlCOMInterface() { }

        public AlCOMInterface(string projectPath)
        {
            ProjectPath = projectPath;
        }

        public bool ExtensionExists(string name)
        {
            return !Closed && Extensions.Contains(name);
        }

        public int SendWindowsMessage(uint msg, object param1, object param2, bool wait = false)
        {
            Messages.Add(msg);
            if (msg == 0x10)
                Closed = true;
            return S_OK;
        }

        public dynamic CallFunction(string funcname, ref object[] @params)
        {
            return Call(funcname, @params ?? new object[0]);
        }

        public dynamic CallFunction(string funcname, params object[] @params)
        {
            return Call(funcname, @params ?? new object[0]);
        }

        dynamic Call(string funcname, object[] p)
        {
            switch (funcname)
            {
                case "logiclab.get_ProjectPath": return ProjectPath ?? string.Empty;
                case "logiclab.get_Opening": return false;
                case "logiclab.get_Opened": return !Closed && !string.IsNullOrEmpty(ProjectPath);
                case "logiclab.get_Compiling": return false;
                case "logiclab.get_Downloading": return false;
                case "logiclab.get_CommString": return commString;
                case "logiclab.put_CommString": commString = Convert.ToString(Arg(p, 0)); ModifiedFlag = true; return S_OK;
                case "logiclab.get_CommStringSaved": return commStringSaved;
                case "logiclab.put_CommStringSaved": commStringSaved = Convert.ToString(Arg(p, 0)); ModifiedFlag = true; return S_OK;
                case "logiclab.put_SuppressQuestions": suppressQuestions = Convert.ToBoolean(Arg(p, 0)); return S_OK;
                case "logiclab.Save": ModifiedFlag = false; return (long)S_OK;
                case "logiclab.Compile": return S_OK;
                case "logiclab.Connect": Connected = Convert.ToBoolean(Arg(p, 0)); return S_OK;
                case "logiclab.Download": return Connected ? S_OK : 1;
                case "logiclab.Close": Closed = true; Connected = false; return S_OK;
                case "target.importVarsString": ImportedVars.Add(Convert.ToString(Arg(p, 0))); ModifiedFlag = true; return true;
                case "logiclab.GetGlobalVariable":
                    {
                        GlobalVariable g;
                        return GlobalVariables.TryGetValue(Convert.ToString(Arg(p, 0)), out g) ? g : null;
                    }
                case "logiclab.AddGlobalVariable":
                    {
                        // name, type, address, group, array size, init value, attribute, description
                        GlobalVariable g = new GlobalVariable
                        {
                            Name = Convert.ToString(Arg(p, 0)),
                            Type = Convert.ToString(Arg(p, 1)),
                            Address = Convert.ToString(Arg(p, 2)),
                            Group = Convert.ToString(Arg(p, 3)),
                            Initvalue = Arg(p, 5),
                            Description = Convert.ToString(Arg(p, 7)),
                        };
                        GlobalVariables[g.Name] = g;
                        ModifiedFlag = true;
                        return g;
                    }
                default:
                    throw new NotSupportedException("LogicLab stand-in: unknown function " + funcname);
            }
        }

        static object Arg(object[] p, int i)
        {
            return i < p.Length ? p[i] : null;
        }

        public class GlobalVariable
        {
            public string Name;
            public string Type;
            public string Address;
            public string Group;
            public object Initvalue;
            public string Description;
        }
    }
}
