-- Splits a delimited list into rows of int; blanks around items and empty items (a trailing delimiter) are dropped.
CREATE FUNCTION dbo.StringListToTableInt(@List nvarchar(max), @Delim char(1))
RETURNS @Liste TABLE (Value int)
AS
BEGIN
    DECLARE @Konum int, @Parca nvarchar(max)
    SET @List = ISNULL(@List, '') + @Delim
    SET @Konum = CHARINDEX(@Delim, @List)
    WHILE @Konum > 0
    BEGIN
        SET @Parca = LTRIM(RTRIM(SUBSTRING(@List, 1, @Konum - 1)))
        IF @Parca <> '' INSERT INTO @Liste (Value) VALUES (CONVERT(int, @Parca))
        SET @List = SUBSTRING(@List, @Konum + 1, LEN(@List))
        SET @Konum = CHARINDEX(@Delim, @List)
    END
    RETURN
END
