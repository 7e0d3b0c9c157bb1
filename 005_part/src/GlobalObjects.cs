/*
 * Holds one shared environment, one query object of each kind built on it, and the last unmanaged
 * query result, all as static fields created once by the static constructor. Because every query
 * object receives the same MCEnvironment instance, values the entry points set on Environment are
 * visible to later queries.
 */
using System;

using TorlalioCoderQuery; 

class GlobalObjects
{
    unsafe static GlobalObjects()
    {
        GlobalObjects.Environment = new MCEnvironment();
        GlobalObjects.ModuleQueryObject = new ModuleQuery(GlobalObjects.Environment);
        GlobalObjects.ResourceQueryObject = new ResourceQuery(GlobalObjects.Environment);
        GlobalObjects.BehaviorQueryObject = new BehaviorQuery(GlobalObjects.Environment);
        GlobalObjects.ToolchainQueryObject = new ToolchainQuery(GlobalObjects.Environment);
        GlobalObjects.NativeSizesQueryObject = new NativeSizesQuery(GlobalObjects.Environment);
        GlobalObjects.TextNodeQueryObject = new TextNodeQuery(GlobalObjects.Environment);
        GlobalObjects.LastQueryResult = null;
    }

    public static MCEnvironment Environment;
    public static ModuleQuery ModuleQueryObject;
    public static ResourceQuery ResourceQueryObject;
    public static BehaviorQuery BehaviorQueryObject;
    public static ToolchainQuery ToolchainQueryObject;
    public static NativeSizesQuery NativeSizesQueryObject;
    public static TextNodeQuery TextNodeQueryObject;
    /// <summary>
    /// Unmanaged buffer from the last query, null until a query succeeds; freed by the next query
    /// call.
    /// </summary>
    public unsafe static sbyte* LastQueryResult;
}
