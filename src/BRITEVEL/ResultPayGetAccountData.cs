/*
 * Holds a payment record's fields as settable string properties with no logic, so fees, rate,
 * times and status all stay text and any parsing falls to the caller.
 */
namespace BRITEVEL{public class ResultPayGetAccountData{public ResultPayGetAccountData(
){}public string Business_ID{get;set;}public string Sub_Business_ID{get;set;}
public string Wx_AppID{get;set;}public string PayChannel{get;set;}public string
Pay_Type{get;set;}public string TradeBillID{get;set;}public string Trade_No{get;set;}
public string Time_End{get;set;}public string PayStatus{get;set;}public string
Total_Fee{get;set;}public string BackTotal_Fee{get;set;}public string Rate{get;set;}
public string BackTradeBillID{get;set;}public string GoodBody{get;set;}}}
