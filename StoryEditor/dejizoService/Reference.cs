namespace StoryEditor.dejizoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public enum MatchOption {
        
        EXACT,
        
        STARTWITH,
        
        ENDWITH,
        
        CONTAIN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public enum CharsetOption {
        
        MOJIKYO,
        
        UNICODE,
        
        WINJPENV,
        
        JIS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public enum MergeOption {
        
        AND,
        
        OR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public enum ResourceOption {
        
        ID,
        
        URI,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", ConfigurationName="dejizoService.SOAPServiceV11Soap")]
    public interface SOAPServiceV11Soap {
        
        // CODEGEN: メッセージ契約は、System.ServiceModel.MessageParameterAttribute 属性を持ち、かつ ラップされていないので、要求または応答のメッセージの XML スキーマの生成をコード生成エンジンで処理する必要がありました。
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetDicList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DicInfo[] GetDicList(string AuthTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetDicList", ReplyAction="*")]
        System.Threading.Tasks.Task<DicInfo[]> GetDicListAsync(string AuthTicket);
        
        // CODEGEN: メッセージ契約は、System.ServiceModel.MessageParameterAttribute 属性を持ち、かつ ラップされていないので、要求または応答のメッセージの XML スキーマの生成をコード生成エンジンで処理する必要がありました。
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/SearchDicItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SearchDicItemResponse SearchDicItem(SearchDicItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/SearchDicItem", ReplyAction="*")]
        System.Threading.Tasks.Task<SearchDicItemResponse> SearchDicItemAsync(SearchDicItemRequest request);
        
        // CODEGEN: メッセージ契約は、System.ServiceModel.MessageParameterAttribute 属性を持ち、かつ ラップされていないので、要求または応答のメッセージの XML スキーマの生成をコード生成エンジンで処理する必要がありました。
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetExactWords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetExactWords(string AuthTicket, System.Guid[] DicIDList, string Word, string ScopeID, MatchOption MatchOption, uint MaxCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetExactWords", ReplyAction="*")]
        System.Threading.Tasks.Task<string[]> GetExactWordsAsync(string AuthTicket, System.Guid[] DicIDList, string Word, string ScopeID, MatchOption MatchOption, uint MaxCount);
        
        // CODEGEN: メッセージ契約は、System.ServiceModel.MessageParameterAttribute 属性を持ち、かつ ラップされていないので、要求または応答のメッセージの XML スキーマの生成をコード生成エンジンで処理する必要がありました。
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetDicItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDicItemResponse GetDicItem(GetDicItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetDicItem", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDicItemResponse> GetDicItemAsync(GetDicItemRequest request);
        
        // CODEGEN: メッセージ契約は、System.ServiceModel.MessageParameterAttribute 属性を持ち、かつ ラップされていないので、要求または応答のメッセージの XML スキーマの生成をコード生成エンジンで処理する必要がありました。
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetItemMapNodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ItemMapNode[] GetItemMapNodes(string AuthTicket, System.Guid DicID, string MapID, uint[] ParentNodePath, uint Depth, ContentProfile ContentProfile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://MyDictionary.jp/SOAPServiceV11/GetItemMapNodes", ReplyAction="*")]
        System.Threading.Tasks.Task<ItemMapNode[]> GetItemMapNodesAsync(string AuthTicket, System.Guid DicID, string MapID, uint[] ParentNodePath, uint Depth, ContentProfile ContentProfile);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public partial class DicInfo : object {
        
        private System.Guid dicIDField;
        
        private string fullNameField;
        
        private string shortNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid DicID {
            get {
                return this.dicIDField;
            }
            set {
                this.dicIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public partial class Query : object {
        
        private string wordsField;
        
        private string scopeIDField;
        
        private MatchOption matchOptionField;
        
        private MergeOption mergeOptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Words {
            get {
                return this.wordsField;
            }
            set {
                this.wordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ScopeID {
            get {
                return this.scopeIDField;
            }
            set {
                this.scopeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MatchOption MatchOption {
            get {
                return this.matchOptionField;
            }
            set {
                this.matchOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MergeOption MergeOption {
            get {
                return this.mergeOptionField;
            }
            set {
                this.mergeOptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public partial class ContentProfile : object {
        
        private string formatTypeField;
        
        private ResourceOption resourceOptionField;
        
        private CharsetOption charsetOptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FormatType {
            get {
                return this.formatTypeField;
            }
            set {
                this.formatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ResourceOption ResourceOption {
            get {
                return this.resourceOptionField;
            }
            set {
                this.resourceOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CharsetOption CharsetOption {
            get {
                return this.charsetOptionField;
            }
            set {
                this.charsetOptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public partial class DicItemTitle : object {
        
        private System.Guid dicIDField;
        
        private string itemIDField;
        
        private string locIDField;
        
        private System.Xml.XmlElement titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid DicID {
            get {
                return this.dicIDField;
            }
            set {
                this.dicIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ItemID {
            get {
                return this.itemIDField;
            }
            set {
                this.itemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LocID {
            get {
                return this.locIDField;
            }
            set {
                this.locIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Xml.XmlElement Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public partial class DicItem : object {
        
        private System.Guid dicIDField;
        
        private string itemIDField;
        
        private System.Xml.XmlElement headField;
        
        private System.Xml.XmlElement bodyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid DicID {
            get {
                return this.dicIDField;
            }
            set {
                this.dicIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ItemID {
            get {
                return this.itemIDField;
            }
            set {
                this.itemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Xml.XmlElement Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Xml.XmlElement Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11")]
    public partial class ItemMapNode : object {
        
        private string itemIDField;
        
        private System.Xml.XmlElement titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ItemID {
            get {
                return this.itemIDField;
            }
            set {
                this.itemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Xml.XmlElement Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchDicItem", WrapperNamespace="http://MyDictionary.jp/SOAPServiceV11", IsWrapped=true)]
    public partial class SearchDicItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=0)]
        public string AuthTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=1)]
        public System.Guid[] DicIDList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=2)]
        public Query[] QueryList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=3)]
        public ContentProfile ContentProfile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=4)]
        public string SortOrderID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=5)]
        public uint ItemStartIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=6)]
        public uint ItemCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=7)]
        public uint CompleteItemCount;
        
        public SearchDicItemRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchDicItemResponse", WrapperNamespace="http://MyDictionary.jp/SOAPServiceV11", IsWrapped=true)]
    public partial class SearchDicItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=0)]
        public string SearchDicItemResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=1)]
        public uint TotalHitCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=2)]
        public uint ItemCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=3)]
        public DicItemTitle[] TitleList;
        
        public SearchDicItemResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDicItem", WrapperNamespace="http://MyDictionary.jp/SOAPServiceV11", IsWrapped=true)]
    public partial class GetDicItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=0)]
        public string AuthTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=1)]
        public System.Guid DicID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=2)]
        public string ItemID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=3)]
        public ContentProfile ContentProfile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=4)]
        public Query[] QueryList;
        
        public GetDicItemRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDicItemResponse", WrapperNamespace="http://MyDictionary.jp/SOAPServiceV11", IsWrapped=true)]
    public partial class GetDicItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=0)]
        public string GetDicItemResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://MyDictionary.jp/SOAPServiceV11", Order=1)]
        public DicItem Item;
        
        public GetDicItemResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SOAPServiceV11SoapChannel : StoryEditor.dejizoService.SOAPServiceV11Soap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SOAPServiceV11SoapClient : System.ServiceModel.ClientBase<StoryEditor.dejizoService.SOAPServiceV11Soap>, StoryEditor.dejizoService.SOAPServiceV11Soap {
        
        public SOAPServiceV11SoapClient() {
        }
        
        public SOAPServiceV11SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SOAPServiceV11SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SOAPServiceV11SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SOAPServiceV11SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public StoryEditor.dejizoService.DicInfo[] GetDicList(string AuthTicket) {
            return base.Channel.GetDicList(AuthTicket);
        }
        
        public System.Threading.Tasks.Task<StoryEditor.dejizoService.DicInfo[]> GetDicListAsync(string AuthTicket) {
            return base.Channel.GetDicListAsync(AuthTicket);
        }
        
        public StoryEditor.dejizoService.SearchDicItemResponse SearchDicItem(StoryEditor.dejizoService.SearchDicItemRequest request) {
            return base.Channel.SearchDicItem(request);
        }
        
        public System.Threading.Tasks.Task<StoryEditor.dejizoService.SearchDicItemResponse> SearchDicItemAsync(StoryEditor.dejizoService.SearchDicItemRequest request) {
            return base.Channel.SearchDicItemAsync(request);
        }
        
        public string[] GetExactWords(string AuthTicket, System.Guid[] DicIDList, string Word, string ScopeID, StoryEditor.dejizoService.MatchOption MatchOption, uint MaxCount) {
            return base.Channel.GetExactWords(AuthTicket, DicIDList, Word, ScopeID, MatchOption, MaxCount);
        }
        
        public System.Threading.Tasks.Task<string[]> GetExactWordsAsync(string AuthTicket, System.Guid[] DicIDList, string Word, string ScopeID, StoryEditor.dejizoService.MatchOption MatchOption, uint MaxCount) {
            return base.Channel.GetExactWordsAsync(AuthTicket, DicIDList, Word, ScopeID, MatchOption, MaxCount);
        }
        
        public StoryEditor.dejizoService.GetDicItemResponse GetDicItem(StoryEditor.dejizoService.GetDicItemRequest request) {
            return base.Channel.GetDicItem(request);
        }
        
        public System.Threading.Tasks.Task<StoryEditor.dejizoService.GetDicItemResponse> GetDicItemAsync(StoryEditor.dejizoService.GetDicItemRequest request) {
            return base.Channel.GetDicItemAsync(request);
        }
        
        public StoryEditor.dejizoService.ItemMapNode[] GetItemMapNodes(string AuthTicket, System.Guid DicID, string MapID, uint[] ParentNodePath, uint Depth, StoryEditor.dejizoService.ContentProfile ContentProfile) {
            return base.Channel.GetItemMapNodes(AuthTicket, DicID, MapID, ParentNodePath, Depth, ContentProfile);
        }
        
        public System.Threading.Tasks.Task<StoryEditor.dejizoService.ItemMapNode[]> GetItemMapNodesAsync(string AuthTicket, System.Guid DicID, string MapID, uint[] ParentNodePath, uint Depth, StoryEditor.dejizoService.ContentProfile ContentProfile) {
            return base.Channel.GetItemMapNodesAsync(AuthTicket, DicID, MapID, ParentNodePath, Depth, ContentProfile);
        }
    }
}
