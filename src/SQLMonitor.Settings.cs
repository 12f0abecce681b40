/*
 * Saves monitoring thresholds and up to two server connection entries, checks the values typed
 * into the settings controls, and handles the window's picture-box buttons. WriteToFile turns the
 * shared ConfigHash table into colon-separated lines in sd.sdf beside the executable and passes
 * each password through Encrypt. ReadFromFile parses those lines back into ConfigHash by position
 * and uses Decrypt, which reads DPAPI output and also DES-encrypted text. ValidationsTest checks
 * the whole form before settings are accepted, while the TextChanged and KeyPress handlers reject
 * out-of-range numbers and unwanted characters as they are typed, restoring the last value held in
 * ConfigHash. Every message in this file goes through CustomMessage, which moves to the form's
 * thread when called from another thread.
 */
#pragma warning disable 1591
#pragma warning restore 1591

namespace SQLServerMonitor
{
    using System;
    using System.ComponentModel;
    using System.Management;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using System.Drawing.Drawing2D;
	using Microsoft.Win32;
    using System.Data.Odbc;
    using System.Text;
    using System.Threading;
    using System.Diagnostics;
    using System.Net.NetworkInformation;
    using System.IO;
    using System.Web;
    using System.Security.Cryptography;

	public partial class SQLMonitor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the whole file in memory and writes it in one step, so a failure while building
		/// leaves any existing sd.sdf untouched. Such a failure can be a missing threshold key in
		/// ConfigHash, whose ToString call throws, or Encrypt throwing on an empty password. It
		/// returns false after showing the error, and true once the file is written.
		/// </summary>
		public bool WriteToFile()
		{
			try
			{
				string filename = Application.StartupPath + @"\sd.sdf";
				StringBuilder strdata = new StringBuilder();

				// The order of these appends fixes the positions ReadFromFile reads: CpuWarn lands
				// in data[1] and RefreshValue in data[17], so both methods must change together.
				strdata.Append("Settings:");
				strdata.Append(ConfigHash["CpuWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["CpuCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["MemoryWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["MemoryCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["DiskWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["DiskCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["PageReadsWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["PageReadsCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["PageWritesWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["PageWritesCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["FreePagesWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["FreePagesCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["SQLCacheWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["SQLCacheCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["BufferCacheWarn"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["BufferCacheCritic"].ToString());
				strdata.Append(":");
				strdata.Append(ConfigHash["RefreshValue"].ToString());
				// Each kind of record sits on its own line because ReadFromFile tells them apart
				// by the line's leading tag.
				strdata.AppendLine();

				// A host line is written only when its machine name is set. Optional fields that
				// are absent are written as the literal text null, which ReadFromFile turns back
				// into a null entry. Example: machine SRV1 with only a user name admin gives
				// Host1:SRV1:null:null:admin:null.
				if (ConfigHash["Server1_MachineName"] != null)
				{
					strdata.Append("Host1:");
					strdata.Append(ConfigHash["Server1_MachineName"].ToString());
					strdata.Append(":");
					if (ConfigHash["Server1_InstanceName"] != null)
						strdata.Append(ConfigHash["Server1_InstanceName"].ToString());
					else
						strdata.Append("null");
					
					strdata.Append(":");
					if (ConfigHash["Server1_DomainName"] != null)
						strdata.Append(ConfigHash["Server1_DomainName"].ToString());
					else
						strdata.Append("null");			
					
					strdata.Append(":");
					if (ConfigHash["Server1_UserName"] != null)
						strdata.Append(ConfigHash["Server1_UserName"].ToString());
					else
						strdata.Append("null");
					
					strdata.Append(":");
					// The password is stored as the Base64 text from Encrypt, and the Base64
					// alphabet has no colon, so it cannot split the line. The other fields are
					// written as typed, and a colon inside them would shift every later field when
					// the line is split on read.
					if (ConfigHash["Server1_Password"] != null)
						strdata.Append(Encrypt(ConfigHash["Server1_Password"].ToString()));
					else
						strdata.Append("null");
					
					strdata.AppendLine();
				}

				// Same layout as the Host1 line, read back into the Server2 keys.
				if (ConfigHash["Server2_MachineName"] != null)
				{
					strdata.Append("Host2:");
					strdata.Append(ConfigHash["Server2_MachineName"].ToString());
					strdata.Append(":");
					if (ConfigHash["Server2_InstanceName"] != null)
						strdata.Append(ConfigHash["Server2_InstanceName"].ToString());
					else
						strdata.Append("null");

					strdata.Append(":");
					if (ConfigHash["Server2_DomainName"] != null)
						strdata.Append(ConfigHash["Server2_DomainName"].ToString());
					else
						strdata.Append("null");

					strdata.Append(":");
					if (ConfigHash["Server2_UserName"] != null)
						strdata.Append(ConfigHash["Server2_UserName"].ToString());
					else
						strdata.Append("null");

					strdata.Append(":");
					if (ConfigHash["Server2_Password"] != null)
						strdata.Append(Encrypt(ConfigHash["Server2_Password"].ToString()));
					else
						strdata.Append("null");
				}

				// Opening a StreamWriter on a path replaces any existing sd.sdf and writes UTF-8.
				StreamWriter objsw = new StreamWriter(filename);
				objsw.Write(strdata.ToString());
                objsw.Close();

			}
			catch(Exception ex)
			{
				// Reports the failure to the user; the boolean result lets the caller know the
				// settings were not saved.
				CustomMessage(ex.Message.ToString() + "\nException in write to file");
				return false;
			}
			return true;
		}

        /// <summary>
        /// Encrypts the string.
        /// </summary>
        /// <param name="OriginalString">The original string.</param>
        /// <returns>
        /// Returns a String Value with the Encrypted Text.
        /// </returns>
        public static string Encrypt(string OriginalString)
        {
            // If the Original String is null or Empty, throw an exception.
            if (string.IsNullOrEmpty(OriginalString))
            {
                // WriteToFile passes only non-null passwords, but an empty one still reaches this
                // throw, and WriteToFile's catch then reports it.
                throw new ArgumentNullException(
                    "The String to be encrypted should not be null");
            }

            // DPAPI: only this user on this machine can read the password back, and the program
            // holds no key for it.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(OriginalString), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Reads sd.sdf line by line into ConfigHash. It returns true only when at least one Host1
        /// or Host2 line was parsed all the way to its end. It returns false when the file is
        /// missing, when no host line survives parsing, or after a message when the file cannot be
        /// opened. Threshold values come back as int through Convert.ToInt32, while host fields
        /// stay strings.
        /// </summary>
        public bool ReadFromFile()
		{
            String filename = Application.StartupPath + @"\sd.sdf";

            bool serverExists = false;

			try
			{
				if (File.Exists(filename))
				{
					StreamReader sr = new StreamReader(filename);
                    String dataRow = "";
					// Each line is parsed inside its own try. A short or malformed line therefore
					// stops at the failing field, but the fields before it are already stored in
					// ConfigHash and the other lines still load. Example: Host1:SRV1:null sets
					// Server1_MachineName and clears the instance name, then data[3] is out of
					// range, so serverExists is not set by that line.
					while ((dataRow = sr.ReadLine()) != null)
					{
                        try
                        {
                            // Positions match WriteToFile. data[0] holds the tag; a Settings line
                            // has the thresholds in data[1] to data[17], and a host line has
                            // machine, instance, domain, user and password in data[1] to data[5].
                            String[] data = dataRow.Split(':');

                            if (dataRow.StartsWith("Settings"))
                            {
                                // An empty field keeps whatever ConfigHash already held for that
                                // key, so values set before loading survive a partly blank line. A
                                // non-numeric field throws FormatException and skips the rest of
                                // the line.
                                if (!string.IsNullOrEmpty(data[1]))
                                    ConfigHash["CpuWarn"] = Convert.ToInt32(data[1]);

                                if (!string.IsNullOrEmpty(data[2]))
                                    ConfigHash["CpuCritic"] = Convert.ToInt32(data[2]);

                                if (!string.IsNullOrEmpty(data[3]))
                                    ConfigHash["MemoryWarn"] = Convert.ToInt32(data[3]);

                                if (!string.IsNullOrEmpty(data[4]))
                                    ConfigHash["MemoryCritic"] = Convert.ToInt32(data[4]);

                                if (!string.IsNullOrEmpty(data[5]))
                                    ConfigHash["DiskWarn"] = Convert.ToInt32(data[5]);

                                if (!string.IsNullOrEmpty(data[6]))
                                    ConfigHash["DiskCritic"] = Convert.ToInt32(data[6]);

                                if (!string.IsNullOrEmpty(data[7]))
                                    ConfigHash["PageReadsWarn"] = Convert.ToInt32(data[7]);

                                if (!string.IsNullOrEmpty(data[8]))
                                    ConfigHash["PageReadsCritic"] = Convert.ToInt32(data[8]);

                                if (!string.IsNullOrEmpty(data[9]))
                                    ConfigHash["PageWritesWarn"] = Convert.ToInt32(data[9]);

                                if (!string.IsNullOrEmpty(data[10]))
                                    ConfigHash["PageWritesCritic"] = Convert.ToInt32(data[10]);

                                if (!string.IsNullOrEmpty(data[11]))
                                    ConfigHash["FreePagesWarn"] = Convert.ToInt32(data[11]);

                                if (!string.IsNullOrEmpty(data[12]))
                                    ConfigHash["FreePagesCritic"] = Convert.ToInt32(data[12]);

                                if (!string.IsNullOrEmpty(data[13]))
                                    ConfigHash["SQLCacheWarn"] = Convert.ToInt32(data[13]);

                                if (!string.IsNullOrEmpty(data[14]))
                                    ConfigHash["SQLCacheCritic"] = Convert.ToInt32(data[14]);

                                if (!string.IsNullOrEmpty(data[15]))
                                    ConfigHash["BufferCacheWarn"] = Convert.ToInt32(data[15]);

                                if (!string.IsNullOrEmpty(data[16]))
                                    ConfigHash["BufferCacheCritic"] = Convert.ToInt32(data[16]);

                                if (!string.IsNullOrEmpty(data[17]))
                                    ConfigHash["RefreshValue"] = Convert.ToInt32(data[17]);
                            }
                            // For host fields an empty value leaves the current entry as it is,
                            // and only the literal null clears it. A blank machine name keeps the
                            // previous one.
                            if (dataRow.StartsWith("Host1"))
                            {
                                if (!string.IsNullOrEmpty(data[1]))
                                    ConfigHash["Server1_MachineName"] = data[1];

                                if (!string.IsNullOrEmpty(data[2]) && (data[2] != "null"))
                                    ConfigHash["Server1_InstanceName"] = data[2];
                                else if (data[2] == "null")
                                    ConfigHash["Server1_InstanceName"] = null;

                                if (!string.IsNullOrEmpty(data[3]) && (data[3] != "null"))
                                    ConfigHash["Server1_DomainName"] = data[3];
                                else if (data[3] == "null")
                                    ConfigHash["Server1_DomainName"] = null;

                                if (!string.IsNullOrEmpty(data[4]) && (data[4] != "null"))
                                    ConfigHash["Server1_UserName"] = data[4];
                                else if (data[4] == "null")
                                    ConfigHash["Server1_UserName"] = null;

                                // Decrypt throws when the stored text is neither readable by DPAPI
                                // nor valid DES data. The per-line catch then drops this line
                                // before serverExists is set.
                                if (!string.IsNullOrEmpty(data[5]) && (data[5] != "null"))
                                    ConfigHash["Server1_Password"] = Decrypt(data[5]);
                                else if (data[5] == "null")
                                    ConfigHash["Server1_Password"] = null;

                                serverExists = true;
                            }
                            else if (dataRow.StartsWith("Host2"))
                            {
                                if (!string.IsNullOrEmpty(data[1]))
                                    ConfigHash["Server2_MachineName"] = data[1];

                                if (!string.IsNullOrEmpty(data[2]) && (data[2] != "null"))
                                    ConfigHash["Server2_InstanceName"] = data[2];
                                else if (data[2] == "null")
                                    ConfigHash["Server2_InstanceName"] = null;

                                if (!string.IsNullOrEmpty(data[3]) && (data[3] != "null"))
                                    ConfigHash["Server2_DomainName"] = data[3];
                                else if (data[3] == "null")
                                    ConfigHash["Server2_DomainName"] = null;

                                if (!string.IsNullOrEmpty(data[4]) && (data[4] != "null"))
                                    ConfigHash["Server2_UserName"] = data[4];
                                else if (data[4] == "null")
                                    ConfigHash["Server2_UserName"] = null;

                                if (!string.IsNullOrEmpty(data[5]) && (data[5] != "null"))
                                    ConfigHash["Server2_Password"] = Decrypt(data[5]);
                                else if (data[5] == "null")
                                    ConfigHash["Server2_Password"] = null;

                                serverExists = true;
                            }
                        }
                        catch (Exception)
                        {
                            //ignore the exception if any record is corrupted
                        }
					}
					sr.Close();
					// The result reflects only host lines. A file holding just a Settings line
					// loads the thresholds but still returns false.
					if (serverExists == true)
						return true;
					else
						return false;
				}
				// A missing file is treated as "no server configured" and returns false without a
				// message.
				return false;
			}
			catch (Exception ex)
			{
				CustomMessage(ex.Message.ToString() + "\nException in Read from file");
				return false;
			}

		}

        /// <summary>
        /// Decrypts the String.
        /// </summary>
        /// <param name="cryptedString">The Crypted String.</param>
        /// <returns>Returns a string with the Decrypted Text.</returns>
        public static string Decrypt(string cryptedString)
        {
            // If the Crypted String is null or Empty, throw an exception.
            if (string.IsNullOrEmpty(cryptedString))
            {
                // Rejects null and empty input before any Base64 or crypto work.
                throw new ArgumentNullException(
                    "The crypted string should not be null");
            }

            // A password saved with DPAPI; one saved before, with the fixed DES key, is read below.
            try
            {
                // DPAPI with CurrentUser scope only decrypts data protected under the same Windows
                // user. Any other blob raises CryptographicException and falls through to the DES
                // path. Text that is not valid Base64 throws FormatException here, which this
                // catch does not handle, so it leaves the method.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(cryptedString), null, DataProtectionScope.CurrentUser));
            }
            catch (CryptographicException)
            {
            }

            // Initialize a new instance of DESCryptoServiceProvider.
            // This class computes the DES encryption.
            DESCryptoServiceProvider desEncrypt = new DESCryptoServiceProvider();

            // Create a Memory Stream Object.
            // Writes the data to a the memory stream in a byte array,
            // and populates object with encoded version of input data.
            MemoryStream objmemorystream = new MemoryStream(Convert.FromBase64String(cryptedString));

            // Initialize a new instance of CryptoStream using the
            // specified stream, crypto transformation, and mode.
            // This class defines a stream that links data streams
            // to cryptographic transformations.
            CryptoStream objcryptostream = new CryptoStream(
                objmemorystream,
                desEncrypt.CreateDecryptor(bytes, bytes),
                CryptoStreamMode.Read);

            // Initialize a new instance of StreamReader using the
            // specified stream.
            // This class implements a TextReader for reading
            // characters from a stream in a particular encoding.
            StreamReader objstreamreader = new StreamReader(objcryptostream);

            // The DES decryptor uses the bytes value as both key and IV. The whole decrypted
            // stream is read as text with StreamReader's default UTF-8 handling. Wrong key
            // material or corrupt data raises CryptographicException while reading, and that
            // exception propagates to the caller.
            return (objstreamreader.ReadToEnd());
        }

        /// <summary>
        /// Returns true when the form's settings can be accepted. It stops at the first rule that
        /// fails and shows one message for it. As a side effect it trims both machine-name boxes,
        /// and it clears Server2's box when it names the same server as Server1.
        /// </summary>
        public bool ValidationsTest()
        {
			Server1MachineNameValue.Text = Server1MachineNameValue.Text.Trim();
            Server2MachineNameValue.Text = Server2MachineNameValue.Text.Trim();

		    string serv1InstanceName = Server1InstanceNameValue.Text.Trim();
		    // SERVER, MSSQLSERVER and Default, in any case, are treated as the default instance,
		    // that is empty text. This only affects the duplicate test below; the instance boxes
		    // keep their text.
		    if (String.Equals(serv1InstanceName, "SERVER", StringComparison.OrdinalIgnoreCase) || String.Equals(serv1InstanceName, "MSSQLSERVER", StringComparison.OrdinalIgnoreCase) || String.Equals(serv1InstanceName, "Default", StringComparison.OrdinalIgnoreCase))
		        serv1InstanceName = "";

			string serv2InstanceName = Server2InstanceNameValue.Text.Trim();
			if (String.Equals(serv2InstanceName, "SERVER", StringComparison.OrdinalIgnoreCase) || String.Equals(serv2InstanceName, "MSSQLSERVER", StringComparison.OrdinalIgnoreCase)|| String.Equals(serv2InstanceName, "Default", StringComparison.OrdinalIgnoreCase))
		        serv2InstanceName = "";

            // Machine name and instance are joined and compared ignoring case. Example: Server1
            // SRV1 with instance MSSQLSERVER and Server2 srv1 with a blank instance give SRV1 and
            // srv1. These are equal, so Server2 is cleared and only one server is monitored.
            if (String.Compare((Server1MachineNameValue.Text.Trim() + serv1InstanceName), (Server2MachineNameValue.Text.Trim() + serv2InstanceName), true) == 0)
            {
                Server2MachineNameValue.Text = String.Empty;                
            }

			// At least one machine name must remain after the duplicate test.
			if (Server1MachineNameValue.Text.Trim() == string.Empty && Server2MachineNameValue.Text.Trim() == string.Empty)
			{
                CustomMessage("Enter Servers to Monitor");
                return false;
			}
			else
			{
				if (Server1MachineNameValue.Text.Trim() != string.Empty)
				{
                    // A server counts as local when its name matches this computer's name,
                    // Localhost, or the address ConversionUtil.getIpAddress returns for either,
                    // ignoring case. Only a non-local server needs a user name and password.
                    if ((String.Compare(Server1MachineNameValue.Text, SystemInformation.ComputerName, true) != 0) && (String.Compare(Server1MachineNameValue.Text, "Localhost", true) != 0) && (String.Compare(Server1MachineNameValue.Text, (ConversionUtil.getIpAddress(SystemInformation.ComputerName)), true) != 0) && (String.Compare(Server1MachineNameValue.Text, (ConversionUtil.getIpAddress("Localhost")), true) != 0))
                    {
                        if (Server1UserNameValue.Text.Trim() == string.Empty || Server1PasswordValue.Text.Trim() == string.Empty)
                        {
                            CustomMessage("Please Enter Server1 Username and Password");
                            return false;
                        }
                    }

				}
				if (Server2MachineNameValue.Text.Trim() != string.Empty)
				{
                    // Same local test and credential rule as for Server1, applied to Server2 if it
                    // is still set.
                    if ((String.Compare(Server2MachineNameValue.Text, SystemInformation.ComputerName, true) != 0) && (String.Compare(Server2MachineNameValue.Text, "Localhost", true) != 0) && (String.Compare(Server2MachineNameValue.Text, (ConversionUtil.getIpAddress(SystemInformation.ComputerName)), true) != 0) && (String.Compare(Server2MachineNameValue.Text, (ConversionUtil.getIpAddress("Localhost")), true) != 0))
                    {
                        if (Server2UserNameValue.Text.Trim() == string.Empty || Server2PasswordValue.Text.Trim() == string.Empty)
                        {
                            CustomMessage("Please Enter Server2 Username and Password");
                            return false;
                        }
                    }
				}
				// All 17 threshold boxes must be filled before any of them is converted, so the
				// Convert.ToUInt32 calls below never see empty text.
				if (CPUWarningValue.Text.Trim() == string.Empty 
					|| CPUCriticalValue.Text.Trim() == string.Empty 
					|| MemoryWarningValue.Text.Trim() == string.Empty 
					|| MemoryCriticalValue.Text.Trim() == string.Empty 
					|| DiskspaceWarningValue.Text.Trim() == string.Empty 
					|| DiskspaceCriticalValue.Text.Trim() == string.Empty 
					|| PageReadsWarningValue.Text.Trim() == string.Empty
					|| PageReadsCriticalValue.Text.Trim() == string.Empty
					|| PageWritesWarningValue.Text.Trim() == string.Empty
					|| PageWritesCriticalValue.Text.Trim() == string.Empty
					|| FreePagesWarningValue.Text.Trim() == string.Empty
					|| FreePagesCriticalValue.Text.Trim() == string.Empty
					|| SQLCacheMemoryWarningValue.Text.Trim() == string.Empty
					|| SQLCacheMemoryCriticalValue.Text.Trim() == string.Empty
                    || BufferCacheWarningValue.Text.Trim() == string.Empty
					|| BufferCacheCriticalValue.Text.Trim() == string.Empty
					|| RefreshValue.Text.Trim() == string.Empty)
				{
					CustomMessage("Threshold Values should not be Empty");
					return false;
				}
				// For CPU, memory, disk, page reads, page writes and SQL cache memory, the warning
				// must be strictly below critical, and equal values fail. Example: CPU 80 and 90
				// passes, 90 and 90 is rejected.
				if (!(Convert.ToUInt32(CPUWarningValue.Text) < Convert.ToUInt32(CPUCriticalValue.Text)))
				{
					CustomMessage("CPU Utilization" + "\n\nCritical value should be greater than Warning value");
					return false;
				}
                if (!(Convert.ToUInt32(MemoryWarningValue.Text) < Convert.ToUInt32(MemoryCriticalValue.Text)))
                {
                    CustomMessage("Memory Utilization" + "\n\nCritical value should be greater than Warning value");
                    return false;
                }
                if (!(Convert.ToUInt32(DiskspaceWarningValue.Text) < Convert.ToUInt32(DiskspaceCriticalValue.Text)))
                {
                    CustomMessage("Disk space Utilization" + "\n\nCritical value should be greater than Warning value");
                    return false;
                }
                // Buffer cache hit ratio and free pages use the reverse order: warning must be
                // strictly above critical. Example: warning 90 and critical 80 passes, 80 and 90
                // fails.
                if(!(Convert.ToUInt32(BufferCacheWarningValue.Text) > Convert.ToUInt32(BufferCacheCriticalValue.Text)))
                {
					CustomMessage("Buffer Cache Hit Ratio" + "\n\nCritical value should be lesser than Warning value");
					return false;
                }
                if (!(Convert.ToUInt32(FreePagesWarningValue.Text) > Convert.ToUInt32(FreePagesCriticalValue.Text)))
                {
                    CustomMessage("Free Pages" + "\n\nCritical value should be lesser than Warning value");
                    return false;
                }
				if (!(Convert.ToUInt32(PageReadsWarningValue.Text) < Convert.ToUInt32(PageReadsCriticalValue.Text)))
				{
					CustomMessage("Page Reads/sec" + "\n\nCritical value should be greater than Warning value");
					return false;
				}
				if (!(Convert.ToUInt32(PageWritesWarningValue.Text) < Convert.ToUInt32(PageWritesCriticalValue.Text)))
				{
					CustomMessage("Page Writes/sec" + "\n\nCritical value should be greater than Warning value");
					return false;
				}
				if (!(Convert.ToUInt32(SQLCacheMemoryWarningValue.Text) < Convert.ToUInt32(SQLCacheMemoryCriticalValue.Text)))
				{
					CustomMessage("SQL Cache Memory" + "\n\nCritical value should be greater than Warning value");
					return false;
				}

				// The accepted refresh interval is 5 to 60 inclusive. RefreshValue_TextChanged
				// only blocks values above 60 while typing, so the lower bound is enforced here.
				if (Convert.ToUInt32(RefreshValue.Text) < 5 || Convert.ToUInt32(RefreshValue.Text) > 60)
				{
					CustomMessage("Refresh Interval should be 5 to 60 Minutes");
					return false;
				}
				
			}
			return true;
		}

		/// <summary>
		/// Checks each edit as it happens. A value outside 0 to 100 shows a message and puts back
		/// the value stored under CpuWarn, which raises TextChanged once more for the restored
		/// text. Empty text passes so the box can be cleared while typing, and ValidationsTest
		/// rejects it later.
		/// </summary>
		private void CPUWarningValue_TextChanged(object sender, System.EventArgs e)
		{
			if (CPUWarningValue.Text != string.Empty)
			{
				if (Convert.ToInt32(CPUWarningValue.Text) < 0 || Convert.ToInt32(CPUWarningValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");

					CPUWarningValue.Text = ConfigHash["CpuWarn"].ToString();
				}
			}
		}
		
		/// <summary>
		/// Same check and restore as the CPU warning box, using the CpuCritic key.
		/// </summary>
		private void CPUCriticalValue_TextChanged(object sender, System.EventArgs e)
		{
			if (CPUCriticalValue.Text != string.Empty)
			{
				if (Convert.ToInt32(CPUCriticalValue.Text) < 0 || Convert.ToInt32(CPUCriticalValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					CPUCriticalValue.Text = ConfigHash["CpuCritic"].ToString(); ;
				}
			}
		}
		
		/// <summary>
		/// Same 0 to 100 check, restoring MemoryWarn.
		/// </summary>
		private void MemoryWarningValue_TextChanged(object sender, System.EventArgs e)
		{
			if (MemoryWarningValue.Text != string.Empty)
			{
				if (Convert.ToInt32(MemoryWarningValue.Text) < 0 || Convert.ToInt32(MemoryWarningValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					MemoryWarningValue.Text = ConfigHash["MemoryWarn"].ToString();

				}
			}
		}

		private void MemoryCriticalValue_TextChanged(object sender, System.EventArgs e)
		{
			if (MemoryCriticalValue.Text != string.Empty)
			{
				if (Convert.ToInt32(MemoryCriticalValue.Text) < 0 || Convert.ToInt32(MemoryCriticalValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					MemoryCriticalValue.Text = ConfigHash["MemoryCritic"].ToString();
				}
			}
		}

		/// <summary>
		/// Disk space boxes follow the same pattern with the DiskWarn and DiskCritic keys.
		/// </summary>
		private void DiskspaceWarningValue_TextChanged(object sender, System.EventArgs e)
		{
			if (DiskspaceWarningValue.Text != string.Empty)
			{
				if (Convert.ToInt32(DiskspaceWarningValue.Text) < 0 || Convert.ToInt32(DiskspaceWarningValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					DiskspaceWarningValue.Text = ConfigHash["DiskWarn"].ToString();
				}
			}
		}

		private void DiskspaceCriticalValue_TextChanged(object sender, System.EventArgs e)
		{
			if (DiskspaceCriticalValue.Text != string.Empty)
			{
				if (Convert.ToInt32(DiskspaceCriticalValue.Text) < 0 || Convert.ToInt32(DiskspaceCriticalValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					DiskspaceCriticalValue.Text = ConfigHash["DiskCritic"].ToString();
				}
			}
		}

		/// <summary>
		/// Page reads and page writes boxes share the same 0 to 100 bound and restore their own
		/// ConfigHash keys.
		/// </summary>
		private void PageReadsWarningValue_TextChanged(object sender, System.EventArgs e)
		{
			if (PageReadsWarningValue.Text != string.Empty)
			{
				if (Convert.ToInt32(PageReadsWarningValue.Text) < 0 || Convert.ToInt32(PageReadsWarningValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					PageReadsWarningValue.Text = ConfigHash["PageReadsWarn"].ToString();
				}
			}
		}
		private void PageReadsCriticalValue_TextChanged(object sender, System.EventArgs e)
		{
			if (PageReadsCriticalValue.Text != string.Empty)
			{
				if (Convert.ToInt32(PageReadsCriticalValue.Text) < 0 || Convert.ToInt32(PageReadsCriticalValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					PageReadsCriticalValue.Text = ConfigHash["PageReadsCritic"].ToString();
				}
			}
		}
		private void PageWritesWarningValue_TextChanged(object sender, System.EventArgs e)
		{
			if (PageWritesWarningValue.Text != string.Empty)
			{
				if (Convert.ToInt32(PageWritesWarningValue.Text) < 0 || Convert.ToInt32(PageWritesWarningValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					PageWritesWarningValue.Text = ConfigHash["PageWritesWarn"].ToString();
				}
			}
		}
		private void PageWritesCriticalValue_TextChanged(object sender, System.EventArgs e)
		{
			if (PageWritesCriticalValue.Text != string.Empty)
			{
				if (Convert.ToInt32(PageWritesCriticalValue.Text) < 0 || Convert.ToInt32(PageWritesCriticalValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					PageWritesCriticalValue.Text = ConfigHash["PageWritesCritic"].ToString();
				}
			}
		}
		/// <summary>
		/// Buffer cache boxes use the same bound, and their relative order is checked only in
		/// ValidationsTest.
		/// </summary>
		private void BufferCacheWarningValue_TextChanged(object sender, System.EventArgs e)
		{
			if (BufferCacheWarningValue.Text != string.Empty)
			{
				if (Convert.ToInt32(BufferCacheWarningValue.Text) < 0 || Convert.ToInt32(BufferCacheWarningValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					BufferCacheWarningValue.Text = ConfigHash["BufferCacheWarn"].ToString();
				}
			}
		}
		private void BufferCacheCriticalValue_TextChanged(object sender, System.EventArgs e)
		{
			if (BufferCacheCriticalValue.Text != string.Empty)
			{
				if (Convert.ToInt32(BufferCacheCriticalValue.Text) < 0 || Convert.ToInt32(BufferCacheCriticalValue.Text) > 100)
				{
					CustomMessage("Value should be between 0 and 100");
					BufferCacheCriticalValue.Text = ConfigHash["BufferCacheCritic"].ToString();
				}
			}
		}

		/// <summary>
		/// Only the upper limit of 60 is checked here. The lower limit of 5 is applied when
		/// ValidationsTest runs.
		/// </summary>
		private void RefreshValue_TextChanged(object sender, System.EventArgs e)
		{
			if (RefreshValue.Text != string.Empty)
			{
				if (Convert.ToInt32(RefreshValue.Text) < 0 || Convert.ToInt32(RefreshValue.Text) > 60)
				{
					CustomMessage("Refresh interval should be between 10 and 60 minutes");
					RefreshValue.Text = ConfigHash["RefreshValue"].ToString();
				}
			}
		}

		/// <summary>
		/// Setting Handled drops the keystroke, so only the digits 0 to 9 and control keys such as
		/// Backspace reach the box.
		/// </summary>
		private void ThresholdsTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			if ((e.KeyChar < '0' || e.KeyChar > '9') && (!(Char.IsControl(e.KeyChar))))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Handled set to true discards the character before the text box receives it.
		/// </summary>
		private void MachineName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			if (e.KeyChar == '/' || e.KeyChar == '\\' || e.KeyChar == '@' || e.KeyChar == '*')//for not allowing the server name to include '/', '\', '@' or '*'
			{
				e.Handled = true;
			}
		}

        /// <summary>
        /// Builds an optional query-string suffix from the first line of customerInfo.txt, trimmed
        /// and prefixed with an ampersand. Example: a first line of " abc " gives &amp;abc. It
        /// returns an empty string when the file is missing, empty or unreadable, because any
        /// exception is swallowed.
        /// </summary>
        public String getDownloadID()
        {
            String downloadID = "";
            // GetDirectoryName of the startup path gives its parent folder, so the blog folder is
            // looked up one level above the executable.
            String parentPath = Path.GetDirectoryName(Application.StartupPath);
            try
            {
                if (System.IO.File.Exists(parentPath + @"\blog\customerInfo.txt"))
                {
                    System.IO.StreamReader objReader = System.IO.File.OpenText(parentPath + @"\blog\customerInfo.txt");

                    // On an empty file ReadLine returns null and Trim throws. downloadID is not
                    // assigned and stays empty.
                    downloadID = "&" + objReader.ReadLine().Trim();

                    objReader.Close();
                }

            }
            catch (Exception)
            {

            }

            return downloadID;
        }

		/// <summary>
		/// Appends the download suffix to the documentation address and shows the pressed image
		/// before opening the address.
		/// </summary>
		private void HelpButtonPictBox_Click(object sender, System.EventArgs e)
		{
            String strURI = "http://www.vendor.example/sql-performance-monitor/documents.html?plink=sqlhm";

            strURI = strURI + getDownloadID();

			HelpButtonPictBox.Image = HelpButton_clicked;
			try
			{
				// Starting a process from an address hands it to the shell's default handler.
				// Win32Exception means nothing could open it.
				System.Diagnostics.Process.Start(strURI); 
			} 
			catch (System.ComponentModel.Win32Exception)
			{
				CustomMessage("Error in launching the browser");
			}
		}

		private void MinimizeButtonPictBox_Click(object sender, System.EventArgs e)
		{
			MinimizeButtonPictBox.Image = MinimizeButton_clicked;
			
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Stops background work before the form closes. The ad timer and rotator thread are
		/// stopped first, with any error ignored so closing still goes ahead. Then the monitoring
		/// and connection threads are aborted if they were ever created.
		/// </summary>
		private void CloseButtonPictBox_Click(object sender, System.EventArgs e)
		{
            try
            {
                this.OpManagerAdTimer.Stop();
                // IsAlive avoids aborting a thread that has already ended. A null thread would
                // throw, and the catch below absorbs that.
                if (OpMAdRotatorthread.IsAlive)
                {
                    OpMAdRotatorthread.Abort();
                }
            }
            catch(Exception)
            { 
            }

			CloseButtonPictBox.Image = CloseButton_clicked;

			if(SQLThread != null)
			{
				SQLThread.Abort();
			}
            if (connectThread1 != null) connectThread1.Abort();
            if (connectThread2 != null) connectThread2.Abort();
			// After this form closes, whatever form is active at that moment is closed too, if
			// there is one.
			this.Close();
			
			if(Form.ActiveForm != null)
				Form.ActiveForm.Close();
		}

		/// <summary>
		/// A refresh runs only when settings have been submitted (submitFlag is 1) and the status
		/// label is empty. Otherwise the click only clears settingsClickBool.
		/// </summary>
		private void RefreshButtonPictBox_Click(object sender, System.EventArgs e)
		{
			settingsClickBool = false;

            if ((submitFlag == 1) && (String.Compare(StatusLabel.Text.Trim(), String.Empty) == 0))
            {
                // The button is disabled before refreshing, so further clicks are ignored until
                // other code enables it again.
                RefreshButtonPictBox.Enabled = false;

                // RefreshDetails needs data for at least one server, so it is skipped when both
                // tables are null.
                if (Sql1Hash != null || Sql2Hash != null)
                {
                    RefreshDetails();
                }        
            }				
		}		

		/// <summary>
		/// Moves keyboard focus to the services list when the pointer rests over its table.
		/// </summary>
		private void ServicesTLP_MouseHover(object sender, System.EventArgs e)
		{			
			ServicesListTLP.Focus();
		}		

        /// <summary>
        /// Each picture button swaps between three images: rollover on enter, default on leave, and
        /// clicked on mouse down or click.
        /// </summary>
        private void HelpButtonPictBox_MouseEnter(object sender, System.EventArgs e)
        {
            HelpButtonPictBox.Image = HelpButton_rollover;
        }

        private void ReportPictBox_MouseEnter(object sender, System.EventArgs e)
        {
            MakeReportPictBox.Image = SQLServerMonitor.Properties.Resources.report_over;
        }

        private void MailPictBox_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void ReportPictBox_MouseLeave(object sender, System.EventArgs e)
        {
            MakeReportPictBox.Image = SQLServerMonitor.Properties.Resources.report_default;
        }

        private void MailPictBox_MouseLeave(object sender, System.EventArgs e)
        {
        }

		private void MinimizeButtonPictBox_MouseEnter(object sender, System.EventArgs e)
		{
			MinimizeButtonPictBox.Image = MinimizeButton_rollover;
		}

		private void CloseButtonPictBox_MouseEnter(object sender, System.EventArgs e)
		{
			CloseButtonPictBox.Image = CloseButton_rollover;
		}

		private void RefreshButtonPictBox_MouseEnter(object sender, System.EventArgs e)
		{
            // This rollover image comes from the project resources rather than from an image field
            // like the other buttons.
            RefreshButtonPictBox.Image = SQLServerMonitor.Properties.Resources.refresh_click_22X22;
		}
		
		private void HelpButtonPictBox_MouseLeave(object sender, System.EventArgs e)
		{
			HelpButtonPictBox.Image = HelpButton_default;
		}

		private void MinimizeButtonPictBox_MouseLeave(object sender, System.EventArgs e)
		{
			MinimizeButtonPictBox.Image = MinimizeButton_default;
		}

		private void CloseButtonPictBox_MouseLeave(object sender, System.EventArgs e)
		{
			CloseButtonPictBox.Image = CloseButton_default;
		}

		private void RefreshButtonPictBox_MouseLeave(object sender, System.EventArgs e)
		{
			RefreshButtonPictBox.Image = RefreshButton_default;
		}

		private void MinimizeButtonPictBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MinimizeButtonPictBox.Image = MinimizeButton_clicked;
		}

		private void HelpButtonPictBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HelpButtonPictBox.Image = HelpButton_clicked;
		}

		private void CloseButtonPictBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CloseButtonPictBox.Image = CloseButton_clicked;
		}

		private void RefreshButtonPictBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RefreshButtonPictBox.Image = RefreshButton_clicked;
		}

		private void DetailsButtonPictBox_Click(object sender, System.EventArgs e)
		{
		}

		private void SettingsButtonPictBox_Click(object sender, System.EventArgs e)
		{
		}

		private void DashboardButtonPictbox_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Shows msg in a modal CustomMessageBox. When called from a thread other than the form's,
		/// it calls itself again through Invoke on the form's thread. The calling thread then waits
		/// until the user closes the dialog.
		/// </summary>
		public void CustomMessage(string msg)
		{
			if (this.InvokeRequired)
			{
				forMessagebox CustomDelegate = new forMessagebox(this.CustomMessage);
				this.Invoke(CustomDelegate, new object[] { msg });
			}
			else
			{
				CustomMessageBox messagebox = new CustomMessageBox();
				messagebox.setText(msg);
				messagebox.AdjustButtonsPosition(0);
				messagebox.ShowDialog();
			}
		}
	}
}
