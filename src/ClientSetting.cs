/*
 * Holds a client's update settings as a plain mutable bag: private backing fields behind get/set
 * properties, with no constructor logic, validation or events. Outside code sets and reads the
 * values. Until they are assigned, the strings and the dictionary are null, the ints are 0 and
 * CheckUpdate is false.
 */
using System.Collections.Generic;

namespace Pub {
    //客户端设置
    public class ClientSetting
    {
        private int _MainVer;                                                        
        private int _ChildVer;                                                       
        private bool _CheckUpdate;                                                       
        private string _ServerUrl;                                                   
        private string _ProxyUrl;                                                    
        private string _MainAppName;                                                 
        private int _TimeOut;                                                        
        private string _MainAppName1;
        /// <summary>
        /// Null until a dictionary is assigned through fileVers, so readers must handle null;
        /// nothing in this class creates it.
        /// </summary>
        private Dictionary<string, string> _fileVers;                                    

        /// <summary>
        /// MainVer and ChildVer are stored independently; nothing checks that they form a coherent
        /// version, and negative values are kept as given.
        /// </summary>
        public int MainVer                                                           
        {                                                                               
            get { return _MainVer; }                                                     
            set { _MainVer = value; }                                                    
        }                                                                               
        public int ChildVer                                                          
        {                                                                               
            get { return _ChildVer; }                                                    
            set { _ChildVer = value; }                                                   
        }                                                                               
        /// <summary>
        /// Per-instance flag, separate from the static Pub.CheckUpdate; changing one has no effect
        /// on the other.
        /// </summary>
        public bool CheckUpdate                                                          
        {                                                                               
            get { return _CheckUpdate; }                                                     
            set { _CheckUpdate = value; }                                                    
        }                                                                               
        /// <summary>
        /// ServerUrl and ProxyUrl are kept as raw strings; no URL format is checked.
        /// </summary>
        public string ServerUrl                                                      
        {                                                                               
            get { return _ServerUrl; }                                                   
            set { _ServerUrl = value; }                                                  
        }                                                                               
        public string ProxyUrl                                                       
        {                                                                               
            get { return _ProxyUrl; }                                                    
            set { _ProxyUrl = value; }                                                   
        }                                                                               
        public string MainAppName                                                    
        {
            get { return _MainAppName; }
            set { _MainAppName = value; }
        }                                               
        /// <summary>
        /// No unit or range is enforced here; zero or negative values are stored unchanged.
        /// </summary>
        public int TimeOut                                                           
        {                                                                               
            get { return _TimeOut; }                                                     
            set { _TimeOut = value; }                                                    
        }
        /// <summary>
        /// Independent of MainAppName; setting one does not update the other.
        /// </summary>
        public string MainAppName1
        {
            get { return _MainAppName1; }
            set { _MainAppName1 = value; }
        }
        /// <summary>
        /// The getter returns the stored dictionary reference itself, so a caller that adds or
        /// removes entries changes this object's state. The setter replaces the reference, and
        /// assigning null is allowed.
        /// </summary>
        public Dictionary<string, string> fileVers
        {
            get { return _fileVers; }
            set { _fileVers = value; }
        }         
    }
}
