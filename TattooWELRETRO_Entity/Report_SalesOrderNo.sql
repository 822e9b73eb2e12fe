-- One row per line of the document, with its header, address, company and total fields.
CREATE PROCEDURE [dbo].[Report_SalesOrderNo] @SalesOrderID int AS
SELECT h.SalesOrderNo, c.CustomerCode, h.Name AS name, h.Name2, h.VatRegistrationNo, h.Address, h.Address2, h.EMail, h.PhoneNo, h.PhoneNo2,
 h.Postcode_ID, p.City, pcounty.Name AS county, pcountry.Name AS country, h.SalesOrderDate,
 l.SalesOrderLineNo, i.ItemNo, l.LineTypeDescription, u.Code, l.UnitPrice, l.VATPercent, l.Quantity, l.LineDiscountPercent,
 l.UnitPriceExcludingVAT, l.UnitPriceVAT, l.LineAmountExcludingVAT, l.LineAmountVAT, l.UnitPriceIncludingVAT, l.LineAmountIncludingVAT,
 ci.Name AS NameCI, ci.Name2 AS Name2CI, ci.Address AS AddressCI, ci.Address2 AS Address2CI, ci.VATRegistrationNo AS NifCI,
 ci.EMail AS MailCI, ci.HomePage AS WebCI, ci.PhoneNo AS PhoneCI, ci.PhoneNo2 AS Phone2CI, ci.Postcode_ID AS PostcodeCI,
 cp.City AS CityCI, ccounty.Name AS CountyCI, ccountry.Name AS CountryCI, ci.Logo AS LogoCI,
 SUM(l.LineAmountExcludingVAT) OVER () AS TotalLineAmountExclVAT,
 SUM(l.LineAmountVAT) OVER () AS TotalLineAmountVAT,
 SUM(l.LineAmountIncludingVAT) OVER () AS TotalLineAmountIncVat
FROM [dbo].[SalesOrderHeader] h
LEFT JOIN [dbo].[Customer] c ON c.Customer_ID = h.Customer_ID
LEFT JOIN [dbo].[Postcode] p ON p.Postcode_ID = h.Postcode_ID
LEFT JOIN [dbo].[County] pcounty ON pcounty.County_ID = p.County_ID
LEFT JOIN [dbo].[Country] pcountry ON pcountry.Country_ID = pcounty.Country_ID
LEFT JOIN [dbo].[SalesOrderLine] l ON l.SalesOrder_ID = h.SalesOrder_ID
LEFT JOIN [dbo].[Item] i ON i.Item_ID = l.LineTypeNo_ID
LEFT JOIN [dbo].[ItemUnitOfMeasure] u ON u.UnitOfMeasure_ID = l.UnitOfMeasure_ID
LEFT JOIN [dbo].[CompanyInformation] ci ON ci.CompanyInformation_ID = (SELECT MIN(CompanyInformation_ID) FROM [dbo].[CompanyInformation])
LEFT JOIN [dbo].[Postcode] cp ON cp.Postcode_ID = ci.Postcode_ID
LEFT JOIN [dbo].[County] ccounty ON ccounty.County_ID = cp.County_ID
LEFT JOIN [dbo].[Country] ccountry ON ccountry.Country_ID = ccounty.Country_ID
WHERE h.SalesOrder_ID = @SalesOrderID
ORDER BY l.SalesOrderLineNo
