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
}
