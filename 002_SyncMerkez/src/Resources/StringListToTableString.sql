-- Splits a delimited list into rows of nvarchar(255); blanks around items and empty items (a trailing delimiter) are dropped.
CREATE FUNCTION dbo.StringListToTableString(@List nvarchar(max), @Delim char(1))
RETURNS @Liste TABLE (Value nvarchar(255))
AS
BEGIN
    DECLARE @Konum int, @Parca nvarchar(max)
    SET @List = ISNULL(@List, '') + @Delim
    SET @Konum = CHARINDEX(@Delim, @List)
    WHILE @Konum > 0
    BEGIN
        SET @Parca = LTRIM(RTRIM(SUBSTRING(@List, 1, @Konum - 1)))
        IF @Parca <> '' INSERT INTO @Liste (Value) VALUES (@Parca)
        SET @List = SUBSTRING(@List, @Konum + 1, LEN(@List))
        SET @Konum = CHARINDEX(@Delim, @List)
    END
    RETURN
END
