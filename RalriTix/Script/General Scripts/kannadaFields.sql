-- Regional-language (Kannada) fields hold Unicode text.
ALTER TABLE AcMast ALTER COLUMN AccountK NVARCHAR(200) NULL
GO
ALTER TABLE Narration ALTER COLUMN Narration NVARCHAR(500) NULL
GO
