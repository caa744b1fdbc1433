/*
 * Mutable carrier of six string properties for an order's payment status, with no validation.
 */
namespace BRITEVEL{public class ResultPayGetorderStatus{public ResultPayGetorderStatus(
){}public string PayStatus{get;set;}public string StatusCode{get;set;}public string
Total_Fee{get;set;}public string Pay_Type{get;set;}public string Trade_No{get;set;}
public string Time_End{get;set;}}}
