/*
 * Reads a combat log line by line and builds one game event from each line, added in order to a
 * new CombatLog that is returned. Every overload ends in the stream-and-worker one; with a worker,
 * progress is reported after each line read.
 */
using System;
using System.IO;
using System.ComponentModel;
using ChampionsOnlineCombatParser.ParserObjects;
namespace ChampionsOnlineCombatParser.ParsingEngine
{
	public class Parser
	{
		
		
		private const string LINE_REGEX_STRING = @"^(.*)::(.*),(.*),(.*),(.*),(.*),(.*),(.*),(.*),(.*),(.*),(.*),(.*)";
		private const string TIMESTAMP_FORMAT_STRING = "yy:MM:dd:HH:mm:ss.f";
		public static CombatLog Parse(string filename)
		{
			return Parse(new FileStream(filename, FileMode.Open, FileAccess.Read));
			
		}
		public static CombatLog Parse(string filename, BackgroundWorker worker)
		{
			return Parse(new FileStream(filename, FileMode.Open, FileAccess.Read), worker);
			
		}
		public static CombatLog Parse(Stream logStream)
		{
			return Parse(logStream, null);
		}
		/// <summary>
		/// A line with fewer than 13 fields, or a bad timestamp or number, throws out of the loop.
		/// Disposing the reader also closes logStream.
		/// </summary>
		public static CombatLog Parse(Stream logStream, BackgroundWorker worker)
		{
			long fileSize = logStream.Length;
			
			CombatLog thisLog = new CombatLog();
			
				
				
			using (StreamReader sr = new StreamReader(logStream))
			{
				while (!sr.EndOfStream)
				{
					string line = sr.ReadLine();
					
					if (worker != null)
					{
						long filePosition = sr.BaseStream.Position;
						// Position counts the reader's buffered read-ahead, so the percent can run
						// ahead of the line just parsed: position 512 of 2048 reports 25.
						worker.ReportProgress((int)Math.Ceiling(((double)filePosition / fileSize) * 100));
					}
						GameEvent thisEvent = new GameEvent();
						// Fields after the timestamp are owner (1–2), source (3–4), target (5–6),
						// display name 7, internal name 8, type 9, flags 10, magnitude 11 and base
						// magnitude 12. A comma inside any field shifts every later index.
						string[] parts = line.Split(new string[] { "::", "," }, StringSplitOptions.None);
						
						
						thisEvent.Timestamp = DateTime.ParseExact(parts[0], TIMESTAMP_FORMAT_STRING, System.Globalization.DateTimeFormatInfo.InvariantInfo);
						thisEvent.Owner = thisLog.TrackEntity(parts[2], parts[1]);
						thisEvent.Source = thisLog.TrackEntity(parts[4], parts[3]);
						thisEvent.Target = thisLog.TrackEntity(parts[6], parts[5]);
						thisEvent.InternalName = parts[8];
						thisEvent.DisplayName = parts[7];
						if (String.IsNullOrEmpty(thisEvent.DisplayName)) thisEvent.DisplayName = thisEvent.InternalName;
						thisEvent.Type = parts[9];
						// Empty pieces, such as an empty flags field or a trailing '|', are
						// skipped.
						foreach (string thisFlag in parts[10].Split('|'))
						{
							if (!string.IsNullOrEmpty(thisFlag)) thisEvent.Flags.Add(thisFlag);
						}
						// Numbers and timestamps are read the same on every machine, whatever its culture.
						thisEvent.Magnitude.Magnitude = decimal.Parse(parts[11], System.Globalization.NumberFormatInfo.InvariantInfo);
						thisEvent.Magnitude.BaseMagnitude = decimal.Parse(parts[12], System.Globalization.NumberFormatInfo.InvariantInfo);
						// A base of 0 takes the magnitude, so "25,0" gives 25 for both.
						if (thisEvent.Magnitude.BaseMagnitude == 0) thisEvent.Magnitude.BaseMagnitude = thisEvent.Magnitude.Magnitude;
						
						thisLog.AddEvent(thisEvent);
						
						
				}//End while not end of stream sr.EndOfStream
			}//End using (StreamReader)
				
				
			return thisLog;
			
		}
		
	}
}
