/*
 * Holds the XCP timing limits and the seed-and-key library path read from a SID file. The
 * constructor starts every timeout at DefaultMillisecondsTimeout. The two parse methods then
 * overwrite fields from XML attributes and throw FormatException when a required attribute is
 * absent.
 */
using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Xml;

namespace Obtanix.Sid
{
	public class XcpApplicationProtocolConfiguration
	{
		#region Public Members
		/// <summary>
		/// Read only when an instance is constructed, so changing it affects later instances and
		/// not existing ones; 2000 gives two seconds for each limit.
		/// </summary>
		public static ushort DefaultMillisecondsTimeout = 2000;

		public TimeSpan MaxResponseTime;
		public TimeSpan MaxBuildChecksumTime;
		public TimeSpan MaxProgramStartTime;
		public TimeSpan MaxProgramClearTime;
		public TimeSpan MaxProgramTime;
		public TimeSpan MaxConnectTime;
		public TimeSpan MinBusyDelay;

		public string SeedAndKeyFunctionDllPath;
		#endregion


		public XcpApplicationProtocolConfiguration()
		{
			MaxResponseTime = TimeSpan.FromMilliseconds( DefaultMillisecondsTimeout );
			MaxBuildChecksumTime = TimeSpan.FromMilliseconds( DefaultMillisecondsTimeout );
			MaxProgramStartTime = TimeSpan.FromMilliseconds( DefaultMillisecondsTimeout );
			MaxProgramClearTime = TimeSpan.FromMilliseconds( DefaultMillisecondsTimeout );
			MaxProgramTime = TimeSpan.FromMilliseconds( DefaultMillisecondsTimeout );
			MaxConnectTime = TimeSpan.FromMilliseconds( DefaultMillisecondsTimeout );
			MinBusyDelay = TimeSpan.FromMilliseconds( DefaultMillisecondsTimeout );
		}

		/// <summary>
		/// MaxResponseMilliSecT1 and MinBusyDelayMilliSecT7 are required. The other attributes are
		/// optional and keep their defaults, and MaxConnectTime and MaxBuildChecksumTime are never
		/// set by this method.
		/// </summary>
		public void ParseCommunicationProperties( XmlNode xcpCommunicationPropertiesNode )
		{
			bool foundResponse = false;
			bool foundBusyDelay = false;
			foreach ( XmlNode attributeNode in xcpCommunicationPropertiesNode.Attributes )
			{
				if ( attributeNode.Name.Equals( "MaxResponseMilliSecT1" ) )
				{
					MaxResponseTime = TimeSpan.FromMilliseconds( XmlConvert.ToInt32( attributeNode.Value ) );
					foundResponse = true;
				}
				else if ( attributeNode.Name.Equals( "MinBusyDelayMilliSecT7" ) )
				{
					// Read as unsigned, so a negative busy delay makes XmlConvert throw
					// OverflowException; the other limits are read as signed ints.
					MinBusyDelay = TimeSpan.FromMilliseconds( XmlConvert.ToUInt32( attributeNode.Value ) );
					foundBusyDelay = true;
				}
				else if ( attributeNode.Name.Equals( "MaxProgramStartMilliSecT3" ) )
				{
					MaxProgramStartTime = TimeSpan.FromMilliseconds( XmlConvert.ToInt32( attributeNode.Value ) );
				}
				else if ( attributeNode.Name.Equals( "MaxProgramClearMilliSecT4" ) )
				{
					MaxProgramClearTime = TimeSpan.FromMilliseconds( XmlConvert.ToInt32( attributeNode.Value ) );
				}
				else if ( attributeNode.Name.Equals( "MaxProgramMilliSecT5" ) )
				{
					MaxProgramTime = TimeSpan.FromMilliseconds( XmlConvert.ToInt32( attributeNode.Value ) );
				}
				else
				{
					Trace.WriteLine( string.Format( "Unexpected attribute ({0}) in XCP CommunicationProperties in SID file.", attributeNode.Name ), "SID Parser" );
				}
			}
			// The check runs after the loop, so fields already parsed keep their new values when
			// it throws.
			if ( !foundResponse || !foundBusyDelay )
			{
				throw new FormatException( "Missing required xcp communication properties" );
			}
		}

		public void ParseSeedKeyDll(XmlNode securityProtocolNode)
		{
			foreach ( XmlNode attributeNode in securityProtocolNode.Attributes )
			{
				if ( attributeNode.Name.Equals( "SecurityKeyLibrary" ) )
				{
					SeedAndKeyFunctionDllPath = attributeNode.Value;
				}
				else
				{
					Trace.WriteLine( string.Format( "Unexpected attribute ({0}) in SecurityProtocol-Seed-Key in SID file.", attributeNode.Name ), "SID Parser" );
				}
			}
			// An attribute that is present but empty fails the same way as a missing one, and a
			// path set by an earlier call also satisfies the check.
			if ( string.IsNullOrEmpty( SeedAndKeyFunctionDllPath ) )
			{
				throw new FormatException( "Missing required SecurityKeyLibrary attribute in SecurityProtocol-Seed-Key" );
			}
		}

	}
}
