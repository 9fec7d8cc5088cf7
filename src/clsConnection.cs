namespace DorbeVan
{
    // Container giving access to classes controlling  communications with a given device
    // Two such container instances exist for each connected device: one for real-time commuications and other for host commands & responses
    public class clsConnection
    {
        public clsHostCommunications csHostCommunications;
        public clsEthernetComm      csEthernetPort;
        public clsDeviceInfo        csDeviceInfo;
        public clsDeviceStatus      csDeviceStatus;
        public FormDeviceStatus     frmDeviceStatus;
        
        /// <summary>
        /// Info and status are assigned before the form and the two communication objects are
        /// built, because each of those is handed this partly built container.
        /// </summary>
        public clsConnection(clsDeviceInfo _csDeviceInfo)
        {
            csDeviceInfo    = _csDeviceInfo;
            csDeviceStatus  = new clsDeviceStatus();
            frmDeviceStatus = new FormDeviceStatus(this);
            csHostCommunications = new clsHostCommunications(this);
            csEthernetPort = new clsEthernetComm(this);
        }
    }
}
