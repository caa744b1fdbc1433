namespace BRITEVEL{public class ResultPayRefund{public ResultPayRefund(){}public
string PayStatus{get;set;}public string StatusCode{get;set;}public string Pay_Type
{get;set;}public string Trade_No{get;set;}}}
