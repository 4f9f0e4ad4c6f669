/*
 * Builds an XML description of the custom event messages in a custom event library, reading the
 * library and its event bus foundation only through reflection-only loads. Process resolves both
 * directories, reads each library as bytes and stores it in a static field, then ProcessEvents
 * builds a CustomMessages document in three passes: a DllId element, a table mapping names to ids
 * from ASECus_ constants, and one Event element for each ASECus_ type that has a matching
 * constant. Each Event gets Field, Enum and Table children built from its public instance
 * properties. All state is static, so each successful call replaces the loaded assemblies and the
 * id table of the call before it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.IO;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Policy;
using System.Security.Permissions;

namespace MILEDEXAnalyze
{
    /// <summary>
    /// Deriving from MarshalByRefObject means Activator hands back a handle that unwraps to a proxy
    /// across the domain boundary rather than a copy of the object.
    /// </summary>
    public class MILEDEXEventAnalyzer : MarshalByRefObject 
    {
        /// <summary>
        /// Both are set by the two load methods and returned by the reflection-only resolve handler
        /// when the custom library refers to either foundation by name.
        /// </summary>
        private static Assembly _customMessageAssembly = null;
        private static Assembly _eventFoundationAssembly = null;
        private static Assembly _systemXmlAssembly = null;
        private static String _customMessagePath = "";
        private static Type _customMessageTypeType = null;
        private static FieldInfo _customMsgIDInvk = null;
        private static MethodInfo _customMsgInitInvk = null;
        private static String _customMessageUID = "";
        private static AppDomain _domain = null;

        /// <summary>
        /// Cleared each time the ids are loaded. GetEventId returns the first match.
        /// </summary>
        private static CustomMessageIDConstantCollection _eventIds = new CustomMessageIDConstantCollection();
        private static string _errorDescription = "";

        /// <summary>
        /// Both arguments are directories and the file names inside them are fixed. The method
        /// returns the document with errordesc empty, or null with errordesc naming the step that
        /// failed: the foundation load, the custom library load, or any of the three ProcessEvents
        /// passes. Exceptions from resolving the paths or reading the files are not caught here.
        /// </summary>
        public static XmlDocument Process(string custommessagepath, string eventbusfdnpath, out string errordesc)
        {

            AppDomain domain;
            Byte[] buffer;
            string custommsgpath = Path.GetFullPath(custommessagepath);
            string eventfndpath = Path.GetFullPath(eventbusfdnpath);
           
            AppDomainSetup domainInfo = new AppDomainSetup();
            // Setting the foundation directory as the sandbox's application base makes it the
            // directory that domain probes for assemblies.
            domainInfo.ApplicationBase = eventfndpath;
      
            PermissionSet permissions = new PermissionSet(PermissionState.Unrestricted);
            permissions.AddPermission(
                       new SecurityPermission(SecurityPermissionFlag.AllFlags));

            // When this assembly is strong-named, its name is passed as the full-trust list for
            // the new domain.
            var fromStrongName =
                     typeof(MILEDEXEventAnalyzer).Assembly.Evidence.GetHostEvidence<StrongName>();

            // The analyzer instance created in this domain is unwrapped but the loading below
            // still runs through static members, so the libraries are loaded into the calling
            // domain, and the sandbox is unloaded once the instance is made.
            domain = AppDomain.CreateDomain("Sandbox", null, domainInfo, permissions,
                                        fromStrongName);

            // CreateInstanceFrom loads this assembly in the sandbox from the path of its manifest
            // module and returns a handle instead of the object itself.
            ObjectHandle handle = Activator.CreateInstanceFrom(
                    domain, typeof(MILEDEXEventAnalyzer).Assembly.ManifestModule.FullyQualifiedName,
                    typeof(MILEDEXEventAnalyzer).FullName
                    );

            MILEDEXEventAnalyzer sandboxAnalyzer = (MILEDEXEventAnalyzer)handle.Unwrap();
            AppDomain.Unload(domain);

            // A failed foundation load returns before the custom library is read, so the resolve
            // handler is already attached when ProcessEvents later calls GetTypes.
            buffer = File.ReadAllBytes(Path.Combine(eventfndpath, "WAIASEventBusFoundation.dll"));
            if (!LoadFoundationUntrusted(buffer))
            {
                errordesc = "Unable to load Event Bus Foundation library";
                return null;
            }

            buffer = File.ReadAllBytes(Path.Combine(custommsgpath, "WAIASCustomEventFoundation.dll"));
            if (!LoadCustomMessagesUntrusted(buffer))
			{
                errordesc = "Unable to load custom mnessages assembly library";
				return null;
			}

			// A null here means one of the three passes rejected the library. Exceptions thrown by
			// GetTypes are not caught and propagate instead.
			XmlDocument output = ProcessEvents();
			
			if (output == null)
			{
			    errordesc = "Bad / invalid custom event message library.";
				return null;
			}

			errordesc = "";
			return output;
        }


/// <summary>
/// The two libraries were loaded from bytes and have no location to probe, so they are served from
/// the static fields, matched by a name prefix at position 0. Any other name, such as a framework
/// assembly, is reflection-only loaded by its display name. A load failure returns null.
/// </summary>
private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
{
  if (args.Name.IndexOf("WAIASCustomEventFoundation") == 0)
  {
       return _customMessageAssembly;
  }
  else if (args.Name.IndexOf("WAIASEventBusFoundation") == 0)
  {
       return _eventFoundationAssembly;
  }
  try
  {
       return Assembly.ReflectionOnlyLoad(args.Name);
  }
  catch
  {
       return(null);
  }
}
     
/// <summary>
/// Returns false when the bytes do not load as an assembly, and in that case the handler is not
/// attached.
/// </summary>
private static bool LoadFoundationUntrusted(byte[] assemblyBytes)
{
    try
    {
        _eventFoundationAssembly = Assembly.ReflectionOnlyLoad(assemblyBytes);
        // The resolve handler is attached only after the foundation loads, and only once, since a
        // handler from an earlier call is removed first. Reflection-only loads do not resolve
        // dependencies on their own, so without it GetTypes on the custom library would fail to
        // bind the foundation types.
        AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
    }
    catch
    {
        return false;
    }
    return true;
}

/// <summary>
/// On failure the field keeps its previous assembly, but Process returns before anything reads it.
/// </summary>
private static bool LoadCustomMessagesUntrusted(byte[] assemblyBytes)
{
    try
    {
        _customMessageAssembly = Assembly.ReflectionOnlyLoad(assemblyBytes);
    }
    catch 
    {
       return false;
    }
    return true;
}

/// <summary>
/// The passes run in order and stop at the first one that fails. The ids must be loaded before
/// ProcessCustomEvents, because ProcessEvent looks up each event type's id in _eventIds and skips
/// types that have none.
/// </summary>
private static XmlDocument ProcessEvents()
{
     XmlDocument doc = new XmlDocument();
     XmlNode root = doc.CreateElement("CustomMessages");
     doc.AppendChild(root);

     if (!LocateDLLID(doc, root)) return null;
     if (!LoadEventMessageIds()) return(null);
     if (!ProcessCustomEvents(doc, root)) return(null);

     return   (doc);

}

/// <summary>
/// The first type whose name contains ASCustomEventMessageType anywhere, not only as a prefix, is
/// used, and later types with that substring are never checked. If no such type exists, the library
/// is rejected.
/// </summary>
private static bool LocateDLLID(XmlDocument doc, XmlNode root)
{
     Type[] types;
     types = _customMessageAssembly.GetTypes();
     XmlNode node = null;
     XmlAttribute attr = null;

     for (int i = 0; i < types.Length; i++)
     {
	        if (types[i].Name.IndexOf("ASCustomEventMessageType") > -1)
			{
                FieldInfo constinfo = types[i].GetField("CustAssemblyID");
                // GetRawConstantValue works on reflection-only fields where GetValue does not, and
                // only on a literal, so a missing or non-literal field rejects the library.
                if (constinfo == null || !constinfo.IsLiteral) return(false);
                String value = constinfo.GetRawConstantValue().ToString();
                // The result is <DllId Value="..."/> as the first child of CustomMessages.
                node = doc.CreateElement("DllId");
                attr = doc.CreateAttribute("Value");
                attr.Value = value;
                node.Attributes.Append(attr);
                root.AppendChild(node);
                return(true);
			}
     }
     return(false);

}

/// <summary>
/// Rebuilds _eventIds from the public static fields of the first ASCustomEventMessageType type
/// whose names start with ASECus_. It returns false when that type has no public static fields, or
/// when an ASECus_ field is not a literal or holds a literal of a type other than int, such as
/// long, because the unboxing cast then throws. A type with fields but none named ASECus_ still
/// succeeds with an empty table.
/// </summary>
private static bool LoadEventMessageIds()
{
	 Type[] types;
	 types = _customMessageAssembly.GetTypes();
	 CustomMessageIDConstant cid=null;
	 FieldInfo[] fi=null;
	 _eventIds.Clear();
	 for (int i=0;i<types.Length;i++)
	 {	
		 if (types[i].Name.IndexOf("ASCustomEventMessageType") > -1)
		 {
			fi = types[i].GetFields(BindingFlags.Public | BindingFlags.Static);
			if (fi == null) return (false);
            if (fi.Length < 1) return (false);

			for (int j=0;j<fi.Length;j++)
			{
				if (fi[j].Name.IndexOf("ASECus_") == 0)
				{
					cid = new CustomMessageIDConstant();
					cid.Name = fi[j].Name;
					try
					{
						cid.Id = (int)fi[j].GetRawConstantValue();
					}
					catch 
					{
						return(false);	
					}
					_eventIds.Add(cid);
				}
			}
            return true;
		 }
	 }
    return false;
}

/// <summary>
/// Every type in the library is scanned, and types without a matching constant are skipped inside
/// ProcessEvent. The method returns true whatever ProcessEvent reports, so a failure in one event's
/// properties can leave a partial Event element while the rest are still processed.
/// </summary>
private static bool ProcessCustomEvents(XmlDocument doc, XmlNode root)
{
     Type[] types;
     types = _customMessageAssembly.GetTypes();
     
	 for (int i = 0; i < types.Length; i++)
	 {
         if (types[i].Name.IndexOf("ASECus_") == 0)
         {
                 ProcessEvent(doc,root,types[i]);
         }
     }
     return(true);
}

/// <summary>
/// Example: for a type ASECus_Login and a constant ASECus_Login = 12, this appends &lt;Event
/// Name="ASECus_Login" Id="12"&gt; followed by its fields. The id is formatted with the invariant
/// culture, so the digits and sign do not depend on the machine's culture.
/// </summary>
private static bool ProcessEvent(XmlDocument doc, XmlNode root, Type type)
{
     XmlNode evt = null;    
     XmlAttribute attr = null;
		
	 // Matching is by exact name, so an event class and its id constant must share the same name.
	 int id = GetEventId(type.Name);
	 if (id < 0)
	 {
		return(true);
	 }
         
     evt = doc.CreateElement("Event");
     root.AppendChild(evt);
     
	 attr = doc.CreateAttribute("Name");
     attr.Value = type.Name;
     evt.Attributes.Append(attr);

	 attr = doc.CreateAttribute("Id");
     attr.Value = id.ToString(System.Globalization.CultureInfo.InvariantCulture);
     evt.Attributes.Append(attr);

     if (!GetEventFields(doc, evt, type)) return(false);
     return(true);
}

/// <summary>
/// A linear search that returns the first match. Because -1 also means not found, a constant whose
/// value is negative makes its event look unmatched, and ProcessEvent skips it.
/// </summary>
private static int GetEventId(String name)
{
	if (_eventIds == null) return(-1);

	for (int i=0;i<_eventIds.Count;i++)
	{
		if (_eventIds[i].Name == name)
		{
			return(_eventIds[i].Id);
		}
	}
	return(-1);
}

/// <summary>
/// Children are emitted in property order: a Field for each supported scalar, an Enum for each
/// enum, and a Table with nested fields for each property whose type directly derives from a
/// one-argument generic type named XMLAwareEventCollection… or List…. The header properties DLLID,
/// EventType and SessionID are skipped, and any other property type produces nothing.
/// </summary>
private static bool GetEventFields(XmlDocument doc, XmlNode root, Type type)
{
	 PropertyInfo[] properties = null;
     int pi = 0;

	 Type[] tables=null;
	 XmlNode node = null;
     XmlAttribute attr = null;
	
	 try
	 {
	   properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);	  
	 }
	 catch
	 {
		return(false);
	 }
	 
     // A property typed as List<T> itself has object as its base type and so yields no Table. Only
     // subclasses of a generic collection qualify.
     for (pi = 0; pi < properties.Length; pi++)
     {
         if (properties[pi].Name == "DLLID")
		 {
             continue;
		 }

         if (properties[pi].Name == "EventType")
		 {
             continue;
         }

         if (properties[pi].Name == "SessionID")
		 {
             continue;
         }

         if (IsBaseType(properties[pi].PropertyType))
         {
             node = doc.CreateElement("Field");
             root.AppendChild(node);
             
			 attr = doc.CreateAttribute("Name");
             attr.Value = properties[pi].Name;
             node.Attributes.Append(attr);

             attr = doc.CreateAttribute("FieldType");
             attr.Value = GetBaseType(properties[pi].PropertyType);
             node.Attributes.Append(attr);
             continue;
         }
		 if (IsEnumType(properties[pi].PropertyType))
		 {
             // Only the enum's type name is written, not the property's name or the enum's
             // members.
             GetEnumInfo(doc,root,properties[pi].PropertyType);
             continue;
         }

		 if (properties[pi].PropertyType.BaseType != null)
		 {
			if ((properties[pi].PropertyType.BaseType.Name.IndexOf("XMLAwareEventCollection") == 0) ||
				(properties[pi].PropertyType.BaseType.Name.IndexOf("List") == 0))
			{		
				try
				{
					// Example: for a property of type OrderLines : List<OrderLine>, BaseType is
					// List`1 closed over OrderLine, so tables holds one type, and a Table named
					// after the property receives OrderLine's fields.
					tables=properties[pi].PropertyType.BaseType.GetGenericArguments();
				}
				catch
				{
				   continue;	
				}

				if (tables != null)
				{
					if (tables.Length == 1)
					{
						node = doc.CreateElement("Table");
                        root.AppendChild(node);
                    
						attr = doc.CreateAttribute("Name");
                        attr.Value = properties[pi].Name;
                        node.Attributes.Append(attr);

                        // A failure in the nested fields abandons the remaining properties of this
                        // event.
                        if (!GetTableFields(doc, node, tables[0])) return(false);
					}
				}
		     }
		 }
		 
     }
     return(true);
}


/// <summary>
/// Handles scalars and enums the same way as GetEventFields but goes only one level deep: nested
/// collections are not followed, and no header properties are skipped.
/// </summary>
private static bool GetTableFields(XmlDocument doc, XmlNode root, Type type)
{
	 PropertyInfo[] properties = null;
	 int pi = 0;

	 XmlNode node = null;
     XmlAttribute attr = null;
	
	 try
	 {
	   properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);	  
	 }
	 catch
	 {
		return(false);
	 }
	

	 for (pi = 0; pi < properties.Length; pi++)
	 {
		 if (IsBaseType(properties[pi].PropertyType))
         {
             node = doc.CreateElement("Field");
             root.AppendChild(node);
             
			 attr = doc.CreateAttribute("Name");
             attr.Value = properties[pi].Name;
             node.Attributes.Append(attr);

             attr = doc.CreateAttribute("FieldType");
             attr.Value = GetBaseType(properties[pi].PropertyType);
             node.Attributes.Append(attr);
             continue;
         }

		 if (IsEnumType(properties[pi].PropertyType))
		 {
             GetEnumInfo(doc,root,properties[pi].PropertyType);
             continue;
         }

	 }		


	 return(true);
	}

	private static bool GetEnumInfo(XmlDocument doc, XmlNode root, Type type)
	{
     XmlNode node = null;    
     XmlAttribute attr = null;
         
     node = doc.CreateElement("Enum");
     root.AppendChild(node);
     
	 attr = doc.CreateAttribute("Name");
     attr.Value = type.Name;
     node.Attributes.Append(attr);
		  
     return(true);
}
    
   /// <summary>
   /// Only a type whose direct base is System.Enum counts as an enum, so System.Enum itself, whose
   /// base is ValueType, is excluded.
   /// </summary>
   private static bool IsEnumType(Type type)
   {
     if (type.BaseType == null) return(false);
     if (type.BaseType != typeof(System.Enum)) return(false);
     return(true);
   }
    
   /// <summary>
   /// Nullable types, decimal and arrays are not listed, so properties of those types produce no
   /// Field element.
   /// </summary>
   private static bool IsBaseType(Type type)
     {
         if(type == typeof(bool)) return(true);
         if(type == typeof(byte)) return(true);
         if(type == typeof(char)) return(true);
         if(type == typeof(DateTime)) return(true);
         if(type == typeof(double)) return(true);
         if(type == typeof(float)) return(true);
         if(type == typeof(Guid)) return(true);
         if(type == typeof(int)) return(true);
         if(type == typeof(long)) return(true);
         if(type == typeof(sbyte)) return(true);
         if(type == typeof(short)) return(true);
         if(type == typeof(string)) return(true);
         if(type == typeof(uint)) return(true);
         if(type == typeof(ulong)) return(true);
         if(type == typeof(ushort)) return(true);
         return(false);
     }

     /// <summary>
     /// This list must match the one in IsBaseType. A type accepted there but missing here would be
     /// written with the FieldType ???.
     /// </summary>
     private static String GetBaseType(Type type)
     {
         if(type == typeof(bool)) return("bool");
         if(type == typeof(byte)) return("byte");
         if(type == typeof(char)) return("char");
         if(type == typeof(DateTime)) return("DateTime");
         if(type == typeof(double)) return("double");
         if(type == typeof(float)) return("float");
         if(type == typeof(Guid)) return("Guid");
         if(type == typeof(int)) return("int");
         if(type == typeof(long)) return("long");
         if(type == typeof(sbyte)) return("sbyte");
         if(type == typeof(short)) return("short");
         if(type == typeof(string)) return("string");
         if(type == typeof(uint)) return("uint");
         if(type == typeof(ulong)) return("ulong");
         if(type == typeof(ushort)) return("ushort");
         return("???");
     }
   
   /// <summary>
   /// Accepts a type whose name starts with ASE and that has GenericEventMessageObject as its
   /// direct base or as one of its first five ancestors. A deeper inheritance chain is rejected.
   /// </summary>
   private static bool IsEvent(Type type)
   {
       bool isEvent = false;

       if (type.BaseType == null)  return (false);
       if (type.Name.IndexOf("ASE") != 0) return (false);        
            
       if (type.BaseType.Name != "GenericEventMessageObject")
       {
            Type test = type.BaseType;
            for (int j = 0; j < 5; j++)
            {
                if (test == null) break;
                if (test.Name == "GenericEventMessageObject")
                {
                    isEvent = true;
                    break;
                }
                test = test.BaseType;
            }
            if (!isEvent) return (false);
        }

        return (true);
   }
}

/// <summary>
/// One entry in the table mapping names to ids. Id stays -1 until a constant is read, which is the
/// same value GetEventId returns for not found.
/// </summary>
public class CustomMessageIDConstant
{
	public string Name = "";
	public int Id = -1;
}
public class CustomMessageIDConstantCollection : List<CustomMessageIDConstant>
{
}

}
